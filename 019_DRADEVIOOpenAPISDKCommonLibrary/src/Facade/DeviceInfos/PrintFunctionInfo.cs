/*
 * Groups a print service's interpreter collection and print protocol information. Both are created
 * empty in the constructor and exposed through get-only properties, so they are never null and
 * never replaced; callers work on the returned objects instead.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントサービスが持つ印刷機能の情報を格納するクラス
    /// </summary>
    public class PrintFunctionInfo
    {
        #region Member
        private InterpreterInfoCollection m_Interpreters;
        private PrintProtocolInfo m_Protocol;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintFunctionInfo()
        {
            m_Interpreters = new InterpreterInfoCollection();
            m_Protocol = new PrintProtocolInfo();
        }
        #endregion

        #region Method
        public InterpreterInfoCollection Interpreters
        {
            get { return m_Interpreters; }
        }
        public PrintProtocolInfo Protocol
        {
            get { return m_Protocol; }
        }
        #endregion
    }
}
