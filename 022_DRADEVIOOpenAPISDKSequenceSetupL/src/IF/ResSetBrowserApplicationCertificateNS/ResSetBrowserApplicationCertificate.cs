/*
 * Represents the response to setting a browser application certificate and carries only an
 * execution result object. XML conversion is handed to DataModelsBase. Clone deep-copies the
 * result through its own Clone, and Equals checks for nulls before comparing it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserApplicationCertificateNS
{

    /// <summary>
    /// ブラウザアプリケーション証明書を設定するメソッド/プロパティの応答を表すクラス
    /// </summary>
    public class ResSetBrowserApplicationCertificate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ResSetBrowserApplicationCertificate()
        {
            // Null here means a response with no result. Clone and Equals both check for it before
            // calling into the result.
            m_Result = null;
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            // Hides the base method with a plain call-through, so the output is the same either
            // way.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ResSetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base method returns a different type.
            return (ResSetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ResSetBrowserApplicationCertificate Clone()
        {

            ResSetBrowserApplicationCertificate o = new ResSetBrowserApplicationCertificate();
            if (this.m_Result != null)
            {
                // The result is cloned, not shared, so editing the copy leaves this response
                // unchanged. A null result stays null in the copy.
                o.Result = this.m_Result.Clone();
            }


            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ResSetBrowserApplicationCertificate obj)
        {
            if (obj != null)
            {
                // The responses are unequal when only one has a result. When neither has one, they
                // are equal.
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null) return false;
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result)) return false;


                return true;
            }
            return false;
        }





        /// <summary>プロパティ取得/設定 実行結果情報</summary>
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

        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;








    }

}
