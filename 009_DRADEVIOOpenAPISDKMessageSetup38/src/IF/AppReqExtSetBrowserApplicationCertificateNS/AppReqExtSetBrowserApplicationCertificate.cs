/*
 * Models the request for registering a browser application certificate. Callers set the version,
 * operator, registration, password, file name, signed-form text and a stream, then call
 * XmlSerialize, which delegates to DataModelsBase and returns its string. The stream property is
 * marked XmlIgnore, so XmlSerializer leaves it out of the generated XML.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS
{
    /// <remarks>︙機能概要：ブラウザー利用アプリケーション証明書設定登録要求メッセージ定義　　︙特記事項：</remarks>
    public class AppReqExtSetBrowserApplicationCertificate: global::DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		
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

		/// <summary>操作者情報</summary>
		private OperatorInfo m_OperatorInfo;

		/// <summary>アプリケーション登録情報</summary>
		private ApplicationRegistration m_ApplicationRegistration;

		/// <summary>パスワード</summary>
		private string m_Password;

		/// <summary>ファイル名</summary>
		private string m_FileName;

		/// <summary>the-signed-form</summary>
		private string m_theSignedForm;

		/// <summary>ファイルストリーム</summary>
		private System.IO.Stream m_FileStream;

		/// <summary>
		/// Only the three object references are reset here; Password, FileName, theSignedForm and
		/// FileStream keep their default null.
		/// </summary>
		public AppReqExtSetBrowserApplicationCertificate()
		{
			m_FunctionVersion= null;
			m_OperatorInfo= null;
			m_ApplicationRegistration= null;
		}
		
		/// <summary>
		/// XMLシリアライズ
		/// </summary>
		/// <returns>シリアライズされたXML文字列</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		
		/// <summary>機能バージョン情報</summary>
		public FunctionVersion FunctionVersion
		{
			get {return m_FunctionVersion;}
			set {m_FunctionVersion=value;}
		}

		/// <summary>操作者情報</summary>
		public OperatorInfo OperatorInfo
		{
			get {return m_OperatorInfo;}
			set {m_OperatorInfo=value;}
		}

		/// <summary>アプリケーション登録情報</summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get {return m_ApplicationRegistration;}
			set {m_ApplicationRegistration=value;}
		}

		/// <summary>パスワード</summary>
		public string Password
		{
			// Unlike FileStream, this property carries no XmlIgnore marker.
			get {return m_Password;}
			set {m_Password=value;}
		}

		/// <summary>ファイル名</summary>
		public string FileName
		{
			get {return m_FileName;}
			set {m_FileName=value;}
		}

		/// <summary>the-signed-form</summary>
		public string theSignedForm
		{
			get {return m_theSignedForm;}
			set {m_theSignedForm=value;}
		}

		/// <summary>ファイルストリーム</summary>
		[XmlIgnore]
		public System.IO.Stream FileStream
		{
			// The stream is held by reference only; this class never opens, reads, rewinds or
			// disposes it, so whoever assigns it keeps responsibility for its position and
			// lifetime.
			get {return m_FileStream;}
			set {m_FileStream=value;}
		}
	}
}
