using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the account information setting of the user credit management.
    /// </summary>
    public class CreditLimitSetting
    {
        private bool m_EnableOffHookQuickSendType;
        private DisplayBalanceSetting m_DisplayBalance;

        /// <summary>
        /// Initializes a new instance of the CreditLimitSetting class.
        /// </summary>
        public CreditLimitSetting()
        {
            // The constructor goes through the property, which only stores the field.
            this.EnableOffHookQuickSendType = false;
            this.m_DisplayBalance = new DisplayBalanceSetting();
        }

        /// <summary>
        /// Gets and sets the setting to whether to permit sealing sending on a hook is off. 
        /// </summary>
        public bool EnableOffHookQuickSendType
        {
            get { return m_EnableOffHookQuickSendType; }
            set { m_EnableOffHookQuickSendType = value; }
        }
        /// <summary>
        /// The setter accepts null, and anything that reads DisplayBalance has to allow for it.
        /// </summary>
        public DisplayBalanceSetting DisplayBalance
        {
            get { return m_DisplayBalance; }
            set { m_DisplayBalance = value; }
        }
    }
}
