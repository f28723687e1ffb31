/*
 * Bundles the support descriptions for mixed, thin-paper, Z-folded and long originals. The
 * constructor creates all four, and the properties are get-only, so the parts cannot be swapped
 * out or set to null from outside. Callers fill them in by setting flags on the returned objects,
 * for example MixedOriginal.SameWidthMixed or ZFoldedOriginal.Enable.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanOriginalsSettingInfo
    {
        private ScanMixedOriginalSupportable m_MixedOriginal;
        private ScanThinPaperOriginalSupportable m_ThinPaperOriginal;
        private ScanZFoldedOriginalSupportable m_ZFoldedOriginal;
        private ScanLongOriginalSupportable m_LongOriginal;
        public ScanOriginalsSettingInfo()
        {
            m_MixedOriginal = new ScanMixedOriginalSupportable();
            m_ThinPaperOriginal = new ScanThinPaperOriginalSupportable();
            m_ZFoldedOriginal = new ScanZFoldedOriginalSupportable();
            m_LongOriginal = new ScanLongOriginalSupportable();
        }
        public ScanMixedOriginalSupportable MixedOriginal
        {
            get { return m_MixedOriginal; }
        }
        public ScanThinPaperOriginalSupportable ThinPaperOriginal
        {
            get { return m_ThinPaperOriginal; }
        }
        public ScanZFoldedOriginalSupportable ZFoldedOriginal
        {
            get { return m_ZFoldedOriginal; }
        }
        public ScanLongOriginalSupportable LongOriginal
        {
            get { return m_LongOriginal; }
        }
    }
}
