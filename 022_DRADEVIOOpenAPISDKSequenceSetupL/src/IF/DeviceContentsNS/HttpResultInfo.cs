namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// HTTPの実行結果全般を格納する。
    /// </summary>
    public class HttpResultInfo
    {
        /// <summary>
        /// 総合判定（一度でもエラー情報が取得されていたら負例となる。）
        /// </summary>        
        private bool m_TotalStatus;

        /// <summary>
        /// Httpレスポンスボディ
        /// </summary>        
        private string m_HttpResponse;

        /// <summary>
        /// Http戻りエラー情報
        /// </summary>        
        private HttpErrorInfo m_HttpErrorInfo;

        /// <summary>
        /// IOパラメータのコンストラクタ
        /// </summary>
        /// <param name="totalStatus">総合判定</param>
        /// <param name="httpResponse">Httpレスポンスボディ</param>
        /// <param name="httpErrorInfo">HttpエラーInfo</param>
        public HttpResultInfo(bool totalStatus, string httpResponse, HttpErrorInfo httpErrorInfo)
        {
            // The three values are fixed here; the properties have getters only, so the result
            // cannot be changed after construction.
            m_TotalStatus = totalStatus;
            m_HttpResponse = httpResponse;
            m_HttpErrorInfo = httpErrorInfo;
        }

        /// <summary>
        /// IOパラメータのコンストラクタ
        /// </summary>
        /// <param name="totalStatus">総合判定</param>
        /// <param name="httpResponse">Httpレスポンスボディ</param>
        public HttpResultInfo(bool totalStatus, string httpResponse)
        {
            // HttpErrorInfo stays null with this overload, so ErrorInfomation returns null and
            // callers must check for it.
            m_TotalStatus = totalStatus;
            m_HttpResponse = httpResponse;
        }

        /// <summary>
        /// 総合判定
        /// </summary>
        public bool TotalStatus
        {
            get
            {
                // A single bool; no error detail can be derived from it, and ErrorInfomation may
                // be null even when this is false.
                return m_TotalStatus;
            }
        }

        /// <summary>
        /// HTTPレスポンスボディ
        /// </summary>
        public string HttpResponse
        {
            get
            {
                return m_HttpResponse;
            }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        public HttpErrorInfo ErrorInfomation
        {
            get
            {
                return m_HttpErrorInfo;
            }
        }

    }
}
