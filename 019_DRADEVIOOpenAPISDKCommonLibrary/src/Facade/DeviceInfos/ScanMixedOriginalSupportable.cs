/*
 * Three flags for the mixed-original modes the scanner supports: no mixing, mixed originals of the
 * same width, and mixed originals of different widths. All three start false and are set
 * independently. ScanOriginalsSettingInfo holds one of these as MixedOriginal.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanMixedOriginalSupportable
    {
        private bool m_NotMixed;
        private bool m_SameWidthMixed;
        private bool m_DifferentWidthMixed;
        public ScanMixedOriginalSupportable()
        {
            m_NotMixed = false;
            m_SameWidthMixed = false;
            m_DifferentWidthMixed = false;
        }
        public bool NotMixed
        {
            get { return m_NotMixed; }
            set { m_NotMixed = value; }
        }
        public bool SameWidthMixed
        {
            get { return m_SameWidthMixed; }
            set { m_SameWidthMixed = value; }
        }
        public bool DifferentWidthMixed
        {
            get { return m_DifferentWidthMixed; }
            set { m_DifferentWidthMixed = value; }
        }
    }
}
