namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary;

    /// <summary>
    /// For Shallow Copy class. 
    /// </summary>
    public class AdminPrivilegeLoginSettingInfo
        : DeviceSettingInfo
    {
        /// <summary>
        /// Starts false, and only the default constructor, the other constructor, the property
        /// setter and the reading method change it.
        /// </summary>
        private bool m_EnableAdminPrivilegeLoginSetting;

        /// <summary>
        /// default constructor.
        /// </summary>
        public AdminPrivilegeLoginSettingInfo()
        {
            this.m_EnableAdminPrivilegeLoginSetting = false;
        }

        /// <summary>
        /// constructor.
        /// </summary>
        /// <param name="enableAdminPrivilegeLoginSetting">whether the admin privilege login setting is enabled</param>
        public AdminPrivilegeLoginSettingInfo(bool enableAdminPrivilegeLoginSetting)
        {
            this.m_EnableAdminPrivilegeLoginSetting = enableAdminPrivilegeLoginSetting;
        }

        /// <summary>
        /// to change instance for SDK library.
        /// </summary>
        /// <returns>change after setting value</returns>
        public AdminPrivilegeLoginSetting ToAdminPrivilegeLoginSetting()
        {
            // Builds a fresh SDK library object each call, so later changes to this instance do
            // not reach one already returned.
            AdminPrivilegeLoginSetting retDeviceSetting = new AdminPrivilegeLoginSetting();

            // OAPConvert.OFFON turns the bool into the library's on/off form; the reading method
            // uses the same helper to go back.
            retDeviceSetting.Enable = OAPConvert.OFFON(this.m_EnableAdminPrivilegeLoginSetting);

            return retDeviceSetting;
        }

        /// <summary>
        ///  to change instance from SDK library.
        /// </summary>
        /// <param name="source">Target AdminPrivilegeLoginSetting instance</param>
        public void ToAdminPrivilegeLoginSetting(AdminPrivilegeLoginSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A null Enable leaves the current value as it was, so a partial library object does
            // not reset the flag to false.
            if (source.Enable != null)
            {
                this.m_EnableAdminPrivilegeLoginSetting = OAPConvert.OFFON(source.Enable);
            }
        }

        /// <summary>
        /// to the set EnableAdminPrivilegeLoginSetting
        /// </summary>
        public bool EnableAdminPrivilegeLoginSetting
        {
            set
            {
                this.m_EnableAdminPrivilegeLoginSetting = value;
            }
            get
            {
                return this.m_EnableAdminPrivilegeLoginSetting;
            }
        }
    }
}
