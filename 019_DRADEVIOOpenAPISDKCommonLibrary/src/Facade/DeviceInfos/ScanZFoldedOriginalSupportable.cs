/*
 * Enable and Disable flags for Z-folded original support, both false until set.
 * ScanOriginalsSettingInfo creates one and exposes it read-only as ZFoldedOriginal, so callers set
 * these flags on that instance.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanZFoldedOriginalSupportable
    {
        private bool m_Enable;
        private bool m_Disable;
        public ScanZFoldedOriginalSupportable()
        {
            m_Enable = false;
            m_Disable = false;
        }
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        public bool Disable
        {
            get { return m_Disable; }
            set { m_Disable = value; }
        }

    }
}
