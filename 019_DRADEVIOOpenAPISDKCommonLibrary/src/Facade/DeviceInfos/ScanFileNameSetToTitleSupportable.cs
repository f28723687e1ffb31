/*
 * Two independent flags saying whether setting the scan file name to the title can be enabled and
 * whether it can be disabled. Both start false, and nothing stops both from being true at once.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanFileNameSetToTitleSupportable
    {
        private bool m_Enable;
        private bool m_Disable;

        public ScanFileNameSetToTitleSupportable()
        {
            this.m_Enable = false;
            this.m_Disable = false;
        }

        public bool Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        public bool Disable
        {
            get
            {
                return this.m_Disable;
            }
            set
            {
                this.m_Disable = value;
            }
        }
    }
}
