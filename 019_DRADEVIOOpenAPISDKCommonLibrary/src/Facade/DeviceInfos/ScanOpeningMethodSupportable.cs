/*
 * Flags for which opening methods, left and right, a scan supports. Both start false and are set
 * independently, so either one, both or neither may be marked.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanOpeningMethodSupportable
    {
        private bool m_Left;
        private bool m_Right;

        public ScanOpeningMethodSupportable()
        {
            this.m_Left = false;
            this.m_Right = false;
        }

        public bool Left
        {
            get
            {
                return this.m_Left;
            }
            set
            {
                this.m_Left = value;
            }
        }

        public bool Right
        {
            get
            {
                return this.m_Right;
            }
            set
            {
                this.m_Right = value;
            }
        }
    }
}
