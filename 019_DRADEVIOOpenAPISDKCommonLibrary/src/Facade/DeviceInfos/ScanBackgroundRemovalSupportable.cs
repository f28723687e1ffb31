/*
 * Describes which background-removal options the scanner supports: automatic and manual flags, a
 * count of manual level steps, and a nested object of removal-type flags. A new instance reports
 * nothing as supported: both flags are false, the step count is zero, and the type object's own
 * flags are also false.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Represents the background removal of scan function of MFP.
    /// </summary>
    public class ScanBackgroundRemovalSupportable
    {
        private bool m_Auto;
        private bool m_Manual;
        private int m_ManualLevelStepCount;

        private ScanBackgroundRemovalTypeInfo m_BackgroundRemovalType;

        public ScanBackgroundRemovalSupportable()
        {
            m_Auto = false;
            m_Manual = false;
            m_ManualLevelStepCount = 0;

            // Created here so that BackgroundRemovalType is never null unless a caller assigns
            // null through the setter.
            m_BackgroundRemovalType = new ScanBackgroundRemovalTypeInfo();
        }
        public bool Auto
        {
            get { return m_Auto; }
            set { m_Auto = value; }
        }
        public bool Manual
        {
            get { return m_Manual; }
            set { m_Manual = value; }
        }
        public int ManualLevelStepCount
        {
            get { return m_ManualLevelStepCount; }
            set { m_ManualLevelStepCount = value; }
        }

        public ScanBackgroundRemovalTypeInfo BackgroundRemovalType
        {
            get { return m_BackgroundRemovalType; }
            set { m_BackgroundRemovalType = value; }
        }

    }
}
