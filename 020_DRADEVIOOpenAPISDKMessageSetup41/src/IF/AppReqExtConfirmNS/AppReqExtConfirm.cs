/*
 * Defines a request message made of a function version object and an item string, with XML
 * conversion inherited from DataModelsBase. The serialize and deserialize methods hand straight to
 * the base class, while Clone and Equals walk the two fields themselves. The version is copied or
 * compared through its own Clone and Equals, and the string is handled directly. Both methods
 * treat a null field as a legitimate state that must match on both sides.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtConfirmNS
{
    /// <remarks>
    /// ︙機能概要：機能説明データ取得要求メッセージ定義
    ///　︙特記事項：
    /// </remarks>
    public class AppReqExtConfirm : global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		
		/// <summary>機能バージョン情報</summary>
        /// <remarks> 
        ///     
		///　ex1：0.0.0.1
		///　ex2：0.0.1.0
		///　ex3：0.1.0.0
		///　ex4：1.0.0.0
		///　ex5：1.2.3.4
        /// </remarks>
		private FunctionVersion m_FunctionVersion;

		/// <summary>項目</summary>
		private string m_Item;

		public AppReqExtConfirm()
		{
			m_FunctionVersion= null;
		}
		
		/// <summary>
		/// XMLシリアライズ
		/// </summary>
		/// <returns>シリアライズされたXML文字列</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		
		/// <summary>
		/// XMLデシリアライズ
		/// </summary>
		/// <param name="s">シリアライズされたXML文字列</param>
		/// <returns>インスタンス</returns>
		public AppReqExtConfirm XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns an object of another type,
			// and passes a null result through unchanged.
			return (AppReqExtConfirm) base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public AppReqExtConfirm Clone()
		{
			AppReqExtConfirm c = new AppReqExtConfirm();
			if (m_FunctionVersion != null) {
				// Cloning only a present version keeps a null version null in the copy instead of
				// failing on the call.
				c.FunctionVersion = m_FunctionVersion.Clone();
			}

			// Strings cannot change, so sharing the reference still gives an independent copy.
			c.Item = m_Item;

			return c;
		}
		
		/// <summary>
		/// Object.Equalsのオーバロードメソッド
		/// </summary>
		/// <param name="obj">比較対象インスタンス</param>
		/// <returns>比較対象インスタンスの値がすべて等しい場合：trueを返す
		/// 比較対象インスタンスの値が一つでも異なる場合：falseを返す</returns>
		public bool Equals(AppReqExtConfirm obj)
		{
			if (obj != null)
			{

                // FunctionVersionオブジェクト
                if ((this.m_FunctionVersion == null) && (obj.FunctionVersion != null))
                {return false;}
                // Each field counts as equal only when both sides are null, or both are present
                // and Equals agrees; for example a null version here against a set one there
                // returns false.
                if ((this.m_FunctionVersion != null) && (obj.FunctionVersion == null))
                {return false;}
                if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null))
                {if (! obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {return false;}
                }

                // Itemパラメータ
                if ((this.m_Item == null) && (obj.m_Item != null))
                {return false;}
                if ((this.m_Item != null) && (obj.m_Item == null))
                {return false;}
                if ((this.m_Item != null) && (obj.m_Item != null))
                {if (! obj.m_Item.Equals(this.m_Item))
                    {return false;}
                }

                return true;
			}
			else
			{
			return false;
			}
		}

		/// <summary>機能バージョン情報</summary>
		public FunctionVersion FunctionVersion
		{
			get {return m_FunctionVersion;}
			set {m_FunctionVersion=value;}
		}

		/// <summary>項目</summary>
		public string Item
		{
			get {return m_Item;}
			set {m_Item=value;}
		}
	}
}
