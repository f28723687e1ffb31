using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetBrowserApplicationCertificateNS
{
	/// <summary>
	/// Browser ApplicationのユーザーCertificateの設定Response
	/// </summary>
	public  class AppResExtSetBrowserApplicationCertificate: DataModelsBase
	{
		#region メンバ変数

		/// <summary>
		/// Both members start null; a reply read from XML may leave either one null if its element
		/// is missing.
		/// </summary>
		private FunctionVersion m_FunctionVersion = null;
		private Result m_Result;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AppResExtSetBrowserApplicationCertificate()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		/// <summary>
		/// シリアライズ処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスをXML文字列へシリアライズして返却する。
		/// </remarks>
		/// <returns>本インスタンスをシリアライズしたXML文字列</returns>
		public string XmlSerialize()
		{
			// Serialization is done entirely by DataModelsBase; this method only exposes it under
			// this type.
			return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ処理 
		/// </summary>
		/// <remarks>
		/// XML文字列を本インスタンスへデシリアライズして返却する。
		/// </remarks>
		/// <param name="s">デシリアライズ対象のXML文字列</param>
		/// <returns>XML文字列デシリアライズした本インスタンス</returns>
		public AppResExtSetBrowserApplicationCertificate XmlDeserialize(string s)
		{
			// The cast relies on the base deserializer creating this type; if it returns another
			// type, an InvalidCastException is thrown.
			return (AppResExtSetBrowserApplicationCertificate)base.XmlDeserialize(s);		
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public AppResExtSetBrowserApplicationCertificate Clone()
		{
			// Both nested members are deep-copied when present and left null when absent.
			AppResExtSetBrowserApplicationCertificate c = new AppResExtSetBrowserApplicationCertificate();
			if( m_FunctionVersion != null )
			{
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if( m_Result != null )
			{
				c.Result = m_Result.Clone();
			}
			return c;
		}

		#endregion

		#region Equals

		/// <summary>
		/// 比較処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスと引数が内容が等しいかを比較する。
		/// </remarks>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較結果</returns>
		public bool Equals(AppResExtSetBrowserApplicationCertificate obj)
		{
			// A null argument always compares unequal.
			if( obj != null )
			{
				// The version and the result are each checked for null on one side only, then
				// compared through their own Equals.
				if( m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null )
				{
					return false;
				}
				if( m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion) )
				{
					return false;
				}
				if( m_Result == null && obj.Result != null || m_Result != null && obj.Result == null )
				{
					return false;
				}
				if( m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result) )
				{
					return false;
				}
				return true;
				}
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// 正規化されたバージョン情報
		/// </summary>
		/// <remarks>
		/// 正規化されたバージョン情報
		/// </remarks>
		/// <value>正規化されたバージョン情報
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		/// <summary>
		/// コマンドの実行結果
		/// </summary>
		/// <remarks>
		/// コマンドの実行結果
		/// </remarks>
		/// <value>コマンドの実行結果
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}
		#endregion
	}
}
