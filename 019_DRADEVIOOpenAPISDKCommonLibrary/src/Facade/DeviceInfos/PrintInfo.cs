/*
 * Top-level print service information holding a single PrintFunctionInfo. It is created in the
 * constructor and exposed get-only, so Function is never null and always refers to the same
 * object.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントサービスが持つ情報を格納するクラス
    /// </summary>
    public class PrintInfo
    {
        #region Member
        private PrintFunctionInfo m_Function;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintInfo()
        {
            m_Function = new PrintFunctionInfo();
        }
        #endregion
        #region Method
        public PrintFunctionInfo Function
        {
            get { return m_Function; }
        }
        #endregion
    }
}
