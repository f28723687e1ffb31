/*
 * Four independent flags for blank-page removal levels: no removal, light, moderate and strong.
 * Each starts false and is set on its own. Nothing in the class makes them exclusive, so any
 * combination, including none at all, can be reported.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanBlankPageRemovalSupportable
    {
        private bool m_NoRemoval;
        private bool m_Light;
        private bool m_Moderate;
        private bool m_Strong;
        public ScanBlankPageRemovalSupportable()
        {
            m_NoRemoval = false;
            m_Light = false;
            m_Moderate = false;
            m_Strong = false;
        }
        public bool NoRemoval
        {
            get { return m_NoRemoval; }
            set { m_NoRemoval = value; }
        }
        public bool Light
        {
            get { return m_Light; }
            set { m_Light = value; }
        }
        public bool Moderate
        {
            get { return m_Moderate; }
            set { m_Moderate = value; }
        }
        public bool Strong
        {
            get { return m_Strong; }
            set { m_Strong = value; }
        }
    }
}
