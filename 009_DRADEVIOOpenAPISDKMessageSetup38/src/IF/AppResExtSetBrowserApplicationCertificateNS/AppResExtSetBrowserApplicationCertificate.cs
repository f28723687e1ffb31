using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetBrowserApplicationCertificateNS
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
