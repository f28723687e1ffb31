/*
 * Serves as the shared base for Setup device report requests. It keeps the MAC address, session
 * ID, MFP node and message name in protected fields that subclasses fill in, exposes three of them
 * through read-only properties, and offers a static helper that builds a negative result for
 * application errors. The constructor assigns nothing, so every getter returns null until a
 * subclass sets the matching field.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests
{
    /// <summary>
    /// 全てのSetupデバイス通知リクエストの抽象基底クラスを表します。
    /// </summary>
    /// <remarks>
    /// Setupデバイス通知リクエストが継承すべき共通のプロパティ及びメソッドを定義します。
    /// このクラスは、抽象クラスです。
    /// </remarks>
    public abstract class SetupDevReport : IDevReport
    {
        #region プロテクテッドメンバ変数

        //DevReport共通メンバ変数
        /// <summary>
        /// macAddressメンバ変数
        /// </summary>
        protected string m_MacAddress;

        /// <summary>
        /// SessionIDメンバ変数
        /// </summary>
        protected string m_SessionID;

        /// <summary>
        /// mfpNodeメンバ変数
        /// </summary>
        protected string m_MfpNode;

        /// <summary>
        /// MessageNameメンバ変数
        /// </summary>
        protected string m_MessageName;
        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// SetupDevReportのオブジェクトの新しいインスタンスを初期化します。
        /// </summary>
        public SetupDevReport()
        {
        }
        #endregion

        #region public properties
        #region SessionID

        /// <summary>
        /// セッションID情報を取得します。
        /// </summary>
        /// <value>文字列で、セッション IDを返します。</value>
        public string SessionID
        {
            // Returns the stored field unchanged. There is no setter here, so only subclass code
            // can change the value.
            get { return this.m_SessionID; }
        }

        #endregion
        /// <summary>
        /// 通知されたMFPのノード名を取得するプロパティです。
        /// </summary>
        public string MfpNode
        {
            get { return this.m_MfpNode; }
        }

        /// <summary>
        /// 通知されたOpenAPIメッセージの名前を取得するプロパティです。
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return this.m_MessageName; }
        }
        #endregion

        #region internal static GetNackResultByApplicationError
        /// <summary>
        /// アプリケーションエラー時のResultを取得します。
        /// </summary>
        /// <returns>アプリケーションエラー時Result</returns>
        internal static Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on every call, so a caller can change the returned object
            // without touching results handed to other callers.
            Result res_Result = new Result();
            res_Result.ResultInfo = "2";
            res_Result.ErrorInfo = new ErrorInfo();
            res_Result.ErrorInfo.Code = "1";
            // The caller's text goes after the fixed lead-in that ends in [Detail] and a
            // backslash. For example, "timeout" ends up as the last word of the description, and a
            // null description adds nothing because string concatenation treats null as empty.
            res_Result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return res_Result;
        }
        #endregion

    }
}
