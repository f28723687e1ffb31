/*
 * Two independent flags saying whether long-original scanning can be enabled and whether it can be
 * disabled. Both start false, and the setters allow both to be true together.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanLongOriginalSupportable
    {
        private bool m_Enable;
        private bool m_Disable;

        public ScanLongOriginalSupportable()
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
