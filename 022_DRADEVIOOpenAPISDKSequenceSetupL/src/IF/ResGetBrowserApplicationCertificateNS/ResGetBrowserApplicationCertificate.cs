/*
 * Represents the response to reading a browser application certificate. It holds a function
 * version, an execution result, a file name, a signed-form string and a stream with the file body.
 * XML conversion is passed to DataModelsBase, and the stream is marked XmlIgnore, so XmlSerializer
 * leaves it out of the XML. Clone deep-copies the version and result through their own Clone
 * methods, copies the strings, and shares the same stream object. Equals checks all five fields in
 * order and stops at the first difference.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS
{

    /// <summary>
    /// ブラウザアプリケーション証明書を取得するメソッド/プロパティの応答を表すクラス
    /// </summary>
    public class ResGetBrowserApplicationCertificate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ResGetBrowserApplicationCertificate()
        {
            // FileName, theSignedForm and FileStream are not assigned here. They also start as
            // null, the default for reference fields.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>プロパティの初期化</summary>
        /// <param name="functionVersion">バージョン情報</param>
        /// <param name="result">実行結果</param>
        /// <param name="fileName">ブラウザアプリケーション署証明書ファイル名</param>
        /// <param name="theSignedForm">署名処理結果ありなしのどちらか</param>
        /// <param name="stream">単独ファイル送信時のファイル本体</param>
        public ResGetBrowserApplicationCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
                               DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result result,
                               string fileName,
                               string theSignedForm,
                               System.IO.FileStream stream)
        {
            m_FunctionVersion = functionVersion;
            m_Result = result;
            m_FileName = fileName;
            m_theSignedForm = theSignedForm;
            // The parameter is typed FileStream, but the field is a general Stream, so the
            // FileStream property may later hold any Stream subclass.
            m_FileStream = stream;
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            // Hides the base method and only calls it, so both give the same XML.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ResGetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base method returns a different type.
            return (ResGetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ResGetBrowserApplicationCertificate Clone()
        {

            ResGetBrowserApplicationCertificate o = new ResGetBrowserApplicationCertificate();
            if (this.m_FunctionVersion != null)
            {
                // The version and result are cloned so changes to the copy do not reach this
                // instance. When they are null, they stay null in the new object.
                o.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                o.Result = this.m_Result.Clone();
            }
            o.FileName = this.m_FileName;
            o.theSignedForm = this.m_theSignedForm;
            // The stream is shared, not copied. Reading from either instance moves the same
            // position, and disposing one closes it for both.
            o.FileStream = this.m_FileStream;


            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ResGetBrowserApplicationCertificate obj)
        {
            if (obj != null)
            {
                // Each field pair first fails when exactly one side is null, then compares values
                // only when both are set. Two nulls count as equal.
                if (m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null) return false;
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion)) return false;
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null) return false;
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result)) return false;
                if (m_FileName == null && obj.FileName != null || m_FileName != null && obj.FileName == null) return false;
                // File names are compared ordinally and case-sensitively.
                if (m_FileName != null && obj.FileName != null && !obj.FileName.Equals(this.m_FileName)) return false;
                if (m_theSignedForm == null && obj.theSignedForm != null || m_theSignedForm != null && obj.theSignedForm == null) return false;
                if (m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(this.m_theSignedForm)) return false;
                if (m_FileStream == null && obj.FileStream != null || m_FileStream != null && obj.FileStream == null) return false;
                // Stream inherits Equals from object, so only the same stream instance matches.
                // Two streams over identical bytes are unequal, while the stream shared by Clone
                // compares equal.
                if (m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(this.m_FileStream)) return false;


                return true;
            }
            return false;
        }





        /// <summary>プロパティ取得/設定 バージョン情報</summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }

        /// <summary>プロパティ取得/設定 実行結果</summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>プロパティ取得/設定 ブラウザアプリケーション署証明書ファイル名</summary>
        public string FileName
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }

        /// <summary>プロパティ取得/設定 署名処理結果ありなしのどちらか</summary>
        public string theSignedForm
        {
            get
            {
                return m_theSignedForm;
            }
            set
            {
                m_theSignedForm = value;
            }
        }

        /// <summary>プロパティ取得/設定 単独ファイル送信時のファイル本体</summary>
        [XmlIgnore()]
        public System.IO.Stream FileStream
        {
            get
            {
                return m_FileStream;
            }
            set
            {
                m_FileStream = value;
            }
        }

        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;

        string m_FileName;

        string m_theSignedForm;

        /// <summary>
        /// The field is typed as Stream so any stream can be attached. This class never closes or
        /// disposes it.
        /// </summary>
        System.IO.Stream m_FileStream;
    }

}
