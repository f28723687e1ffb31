/*
 * Flags for which scan encryption levels are supported: low, high 1 and high 2. All three start
 * false, meaning nothing is supported until a caller sets a flag. The flags are independent, so
 * any combination can be stored, including none or all three.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanEncryptionLevelSupportable
    {
        private bool m_LowLevel;
        private bool m_HighLevel1;
        private bool m_HighLevel2;

        public ScanEncryptionLevelSupportable()
        {
            this.m_LowLevel = false;
            this.m_HighLevel1 = false;
            this.m_HighLevel2 = false;
        }

        public bool LowLevel
        {
            get
            {
                return this.m_LowLevel;
            }
            set
            {
                this.m_LowLevel = value;
            }
        }

        public bool HighLevel1
        {
            get
            {
                return this.m_HighLevel1;
            }
            set
            {
                this.m_HighLevel1 = value;
            }
        }

        public bool HighLevel2
        {
            get
            {
                return this.m_HighLevel2;
            }
            set
            {
                this.m_HighLevel2 = value;
            }
        }
    }
}
