/*
 * Defines a request message that registers a browser application certificate, carrying a function
 * version, operator info, application registration, password, file name, a signed-form string and
 * a stream of file data. XML conversion is inherited from DataModelsBase, while Clone and Equals
 * visit all seven fields in turn and handle each nested object through its own Clone and Equals.
 * The stream is the odd one out: its attribute excludes it from XML, Clone shares it rather than
 * copying it, and Equals compares it by reference. It must therefore be handled alongside the
 * message rather than through it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserApplicationCertificateNS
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
		/// The three nested objects start null, as do the strings and the stream by default, so
		/// every field of a fresh message is unset until assigned.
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
		
		/// <summary>
		/// XMLデシリアライズ
		/// </summary>
		/// <param name="s">シリアライズされたXML文字列</param>
		/// <returns>インスタンス</returns>
		public AppReqExtSetBrowserApplicationCertificate XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns some other type, and passes
			// a null result through unchanged.
			return (AppReqExtSetBrowserApplicationCertificate) base.XmlDeserialize(s);
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public AppReqExtSetBrowserApplicationCertificate Clone()
		{
			AppReqExtSetBrowserApplicationCertificate c = new AppReqExtSetBrowserApplicationCertificate();
			if (m_FunctionVersion != null) {
				// Each nested object is cloned only when present, so null stays null in the copy
				// and the copy's nested objects can be changed without touching this message.
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if (m_OperatorInfo != null) {
				c.OperatorInfo = m_OperatorInfo.Clone();
			}
			if (m_ApplicationRegistration != null) {
				c.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			// The strings are shared, which is harmless because strings cannot change.
			c.Password = m_Password;

			c.FileName = m_FileName;

			c.theSignedForm = m_theSignedForm;

			// The stream is shared, not duplicated: both messages then read from and move the same
			// position, and disposing it through one closes it for the other.
			c.FileStream = m_FileStream;

			return c;
		}
		
		/// <summary>
		/// Object.Equalsのオーバロードメソッド
		/// </summary>
		/// <param name="obj">比較対象インスタンス</param>
		/// <returns>比較対象インスタンスの値がすべて等しい場合：trueを返す
		/// 比較対象インスタンスの値が一つでも異なる場合：falseを返す</returns>
		public bool Equals(AppReqExtSetBrowserApplicationCertificate obj)
		{
			// A null argument returns false; otherwise the checks stop at the first field that
			// differs.
			if (obj != null)
			{

                // FunctionVersionオブジェクト
                if ((this.m_FunctionVersion == null) && (obj.FunctionVersion != null))
                {return false;}
                // The same rule holds for every field below: equal only when both are null, or
                // both are present and Equals agrees.
                if ((this.m_FunctionVersion != null) && (obj.FunctionVersion == null))
                {return false;}
                if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null))
                {if (! obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {return false;}
                }

                // OperatorInfoオブジェクト
                if ((this.m_OperatorInfo == null) && (obj.OperatorInfo != null))
                {return false;}
                if ((this.m_OperatorInfo != null) && (obj.OperatorInfo == null))
                {return false;}
                if ((this.m_OperatorInfo != null) && (obj.OperatorInfo != null))
                {if (! obj.OperatorInfo.Equals(this.m_OperatorInfo))
                    {return false;}
                }
                
                // ApplicationRegistrationオブジェクト
                if ((this.m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null))
                {return false;}
                if ((this.m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null))
                {return false;}
                if ((this.m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null))
                {if (! obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {return false;}
                }

                // Passwordパラメータ
                if ((this.m_Password == null) && (obj.m_Password != null))
                {return false;}
                if ((this.m_Password != null) && (obj.m_Password == null))
                {return false;}
                // String Equals is ordinal and case-sensitive, so a password differing only in
                // letter case makes the messages unequal.
                if ((this.m_Password != null) && (obj.m_Password != null))
                {if (! obj.m_Password.Equals(this.m_Password))
                    {return false;}
                }

                // FileNameパラメータ
                if ((this.m_FileName == null) && (obj.m_FileName != null))
                {return false;}
                if ((this.m_FileName != null) && (obj.m_FileName == null))
                {return false;}
                if ((this.m_FileName != null) && (obj.m_FileName != null))
                {if (! obj.m_FileName.Equals(this.m_FileName))
                    {return false;}
                }

                // theSignedFormパラメータ
                if ((this.m_theSignedForm == null) && (obj.theSignedForm != null))
                {return false;}
                if ((this.m_theSignedForm != null) && (obj.theSignedForm == null))
                {return false;}
                if ((this.m_theSignedForm != null) && (obj.theSignedForm != null))
                {if (! obj.theSignedForm.Equals(this.m_theSignedForm))
                    {return false;}
                }

                // FileStreamオブジェクト
                if ((this.m_FileStream == null) && (obj.FileStream != null))
                {return false;}
                if ((this.m_FileStream != null) && (obj.FileStream == null))
                {return false;}
                // Stream inherits Equals from Object, so this holds only when both messages refer
                // to the very same stream; two streams with identical bytes still count as
                // different.
                if ((this.m_FileStream != null) && (obj.FileStream != null))
                {if (! obj.FileStream.Equals(this.m_FileStream))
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
			// XmlIgnore keeps XmlSerializer from writing or reading this property, so the file
			// data never appears in the XML text and a deserialized message has no stream until
			// one is assigned.
			get {return m_FileStream;}
			set {m_FileStream=value;}
		}
	}
}
