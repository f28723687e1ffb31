using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// Schema type : DeviceLoginSetting.DeviceLoginSetting
    /// </summary>
    public class DeviceLoginSetting
    {
        #region Local Variables

        /// <summary>
        /// Settings for operator information
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// Whether to use device lock function
        /// </summary>
        private String m_DeviceLock;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DeviceLoginSetting()
        {
            // OperatorInfo starts out null; DeviceLock is left null by default, as a reference
            // field.
            this.m_OperatorInfo = null;
        }

        #endregion Constructor


        #region Parameter methods

        /// <summary>
        /// Settings for operator information
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            set
            {
                this.m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// Whether to use device lock function
        /// </summary>
        public String DeviceLock
        {
            get
            {
                return m_DeviceLock;
            }
            set
            {
                this.m_DeviceLock = value;
            }
        }
        #endregion Parameter methods
    }
}
