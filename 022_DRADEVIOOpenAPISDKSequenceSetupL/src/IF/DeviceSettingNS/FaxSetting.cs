namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;

    /// <summary>
    /// FaxSetting class
    /// </summary>
    public class FaxSetting
    {
        // The Polling send box is used
        private bool m_EnablePollingSendBox;
        // The bulletin board box is used
        private bool m_EnableBulletinBoardBox;

        /// <summary>
        /// FaxSetting constructor
        /// </summary>
        public FaxSetting()
        {
            // Both boxes default to off, which is what ToReqSetDeviceSetting sends when nothing
            // has been set.
            m_EnablePollingSendBox = false;
            m_EnableBulletinBoardBox = false;
        }

        /// <summary>
        /// FaxSetting constructor
        /// </summary>
        /// <param name="enablePollingSendBox">The Polling send box is used</param>
        /// <param name="enableBulletinBoardBox">The bulletin board box is used</param>
        public FaxSetting(bool enablePollingSendBox, bool enableBulletinBoardBox)
        {
            m_EnablePollingSendBox = enablePollingSendBox;
            m_EnableBulletinBoardBox = enableBulletinBoardBox;
        }

        /// <summary>
        /// Change the FaxSetting class of current to an request class ReqSetDeviceSetting.
        /// </summary>
        /// <returns>A request class ReqSetDeviceSetting</returns>
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqSetDeviceSetting = new ReqSetDeviceSetting();
            // The setting type is sent as the decimal text of the enum value, and Parse matches on
            // the same text, so the two must stay in step.
            reqSetDeviceSetting.SettingType = ((int)SettingType.Fax).ToString();
            // The fully qualified name is needed because this class has the same simple name as
            // the request's FaxSetting payload type.
            reqSetDeviceSetting.FaxSetting = new IF.Common.FaxSettingNS.FaxSetting();
            // OAPConvert.OFFON turns each flag into the payload's off/on form, and Parse uses its
            // reverse overload.
            reqSetDeviceSetting.FaxSetting.PollingSendBox = OAPConvert.OFFON(m_EnablePollingSendBox);
            reqSetDeviceSetting.FaxSetting.BulletinBoardBox = OAPConvert.OFFON(m_EnableBulletinBoardBox);
            return reqSetDeviceSetting;
        }

        /// <summary>
        /// Read an object in sentence by the response.
        /// </summary>
        /// <param name="source">Objects accepted by the response</param>
        public void Parse(ResGetDeviceSetting source)
        {
            if (source == null)
            {
                // A null response is rejected at once rather than being left to fail on a member
                // access.
                throw new SDKLibraryArgumentNullException("source");
            }
            // A reply of another setting type, or one without a fax payload, is ignored and leaves
            // the current flags unchanged, so there is no way to tell from this method alone
            // whether anything was read.
            if (source.SettingType == ((int)SettingType.Fax).ToString() && source.FaxSetting != null)
            {
                // Both flags are overwritten together; a partly filled payload is converted as it
                // stands by OAPConvert.OFFON.
                m_EnablePollingSendBox = OAPConvert.OFFON(source.FaxSetting.PollingSendBox);
                m_EnableBulletinBoardBox = OAPConvert.OFFON(source.FaxSetting.BulletinBoardBox);
            }
        }
        /// <summary>
        /// The Polling send box is used
        /// </summary>
        public bool EnablePollingSendBox
        {
            get
            {
                return m_EnablePollingSendBox;
            }
            set
            {
                m_EnablePollingSendBox = value;
            }
        }

        /// <summary>
        /// The bulletin board box is used
        /// </summary>
        public bool EnableBulletinBoardBox
        {
            get
            {
                return m_EnableBulletinBoardBox;
            }
            set
            {
                m_EnableBulletinBoardBox = value;
            }
        }
    }
}
