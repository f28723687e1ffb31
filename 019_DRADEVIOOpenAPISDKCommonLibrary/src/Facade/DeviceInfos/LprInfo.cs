/*
 * LPR settings of a print service: an enabled flag, a port and a queue collection. The internal
 * constructor describes a disabled service, while the public one takes a port and marks LPR
 * enabled. Queues is created empty in both cases and has no setter, so that same object stays for
 * the life of the instance.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントサービスが持つLPR情報を格納するクラス
    /// </summary>
    public class LprInfo
    {
        #region Member
        private bool m_Enabled;
        private int m_Port;
        private LprQueueInfoCollection m_Queues;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        internal LprInfo()
        {
            // Port is not assigned here, so it stays at its default of 0. This is the only
            // constructor that yields Enabled false.
            m_Enabled = false;
            
            m_Queues = new LprQueueInfoCollection();
        }
        public LprInfo(int port)
        {
            m_Enabled = true;
            m_Port = port;
            m_Queues = new LprQueueInfoCollection();
        }
        #endregion
        #region Method
        public bool Enabled
        {
            get { return m_Enabled; }
        }
        public int Port
        {
            get { return m_Port; }
        }
        public LprQueueInfoCollection Queues
        {
            get { return m_Queues; }
        }
        #endregion
    }
}
