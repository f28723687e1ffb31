using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserCertificateNS
{
    /// <summary>
    /// Request model for setting a browser certificate. It carries version and operator data,
    /// certificate fields, and a stream that is kept out of XML.
    /// </summary>
    public class AppReqExtSetBrowserCertificate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// {%C ver %} 値
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// オペレータ情報
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// 証明書形式
        /// </summary>
        private string m_CertificateType;

        /// <summary>
        /// パスワード
        /// </summary>
        private string m_Password;

        /// <summary>
        /// 証明書ファイル名
        /// </summary>
        private string m_FileName;

        /// <summary>
        /// theSignedForm
        /// </summary>
        private string m_theSignedForm;

        /// <summary>
        /// ファイルストリーム
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// AppReqExtSetBrowserCertificateクラスのコンストラクタ。
        /// FunctionVersionクラス及びOperatorInfoクラスの初期化を行います。
        /// </summary>
        public AppReqExtSetBrowserCertificate()
        {

            // The string fields and the stream are not set here, so they start as null.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;

        }

        /// <summary>
        /// オブジェクトをXML化します.
        /// </summary>
        /// <remarks>
        /// オブジェクトをXML化します.
        /// </remarks>
        /// <returns>XML化した文字列</returns>
        public string XmlSerialize()
        {
            // This method hides the base method rather than overriding it. A call through a base
            // reference still runs DataModelsBase's own version.
            return base.XmlSerialize();
        }

        /// <summary>
        ///   <para>The FunctionVersion of the object.</para>
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        ///   <para>The OperatorInfo of the object.</para>
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return this.m_OperatorInfo;
            }
            set
            {
                this.m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// 証明書形式
        /// </summary>
        public string CertificateType
        {
            set { this.m_CertificateType = value; }
            get { return this.m_CertificateType; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            set { this.m_Password = value; }
            get { return this.m_Password; }
        }

        /// <summary>
        /// 証明書ファイル名
        /// </summary>
        public string FileName
        {
            set { this.m_FileName = value; }
            get { return this.m_FileName; }
        }

        /// <summary>
        /// theSignedForm
        /// </summary>
        public string theSignedForm
        {
            set { this.m_theSignedForm = value; }
            get { return this.m_theSignedForm; }
        }

        /// <summary>
        /// ファイルストリーム
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Stream FileStream
        {
            set { this.m_FileStream = value; }
            get { return this.m_FileStream; }
        }
    }
}
