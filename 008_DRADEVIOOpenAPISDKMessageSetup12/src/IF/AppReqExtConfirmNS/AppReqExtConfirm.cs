/*
 * A request message holding a function version object and an item string, turned into XML text
 * through the base class.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtConfirmNS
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
			// Returns the base class's XML text for this object. This method hides the inherited
			// one, so code holding a DataModelsBase reference calls the base method directly.
			return base.XmlSerialize();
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
