using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogoutSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
/// <summary>
/// Sign Out.
/// </summary>
public class LogoutSetting
    {
        #region Private members.

        /// <summary>
        /// Confirmation screen setting.
        /// </summary>
        private bool m_EnableConfirmationScreen;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public LogoutSetting()
        {
            // The confirmation screen is off by default, and ToReqSetDeviceSetting sends this
            // default as off.
            m_EnableConfirmationScreen = false;

        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="enableConfirmationScreen">a Confirmation screen setting.</param>
        public LogoutSetting(
            bool enableConfirmationScreen)
        {
            m_EnableConfirmationScreen = enableConfirmationScreen;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Creates a ReqSetDeviceSetting
        /// </summary>
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqSetDeviceSetting =
                new ReqSetDeviceSetting();
            // The setting type goes out as the decimal text of the LOGOUT enum value. Parse relies
            // on the same format when it recognises a logout response.
            reqSetDeviceSetting.SettingType = ((int)
                SettingType.Logout).ToString();
            reqSetDeviceSetting.LogoutSetting =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common
                .LogoutSettingNS.LogoutSetting();
            // The Boolean is sent in the device's text form through OAPConvert.OFFON.
            reqSetDeviceSetting.LogoutSetting.ConfirmationScreen =
                OAPConvert.OFFON(m_EnableConfirmationScreen);

            return reqSetDeviceSetting;
        } // end of ToReqSetDeviceSetting.

        /// <summary>
        /// Parses the ResGetDeviceSetting and transforms into SequenceSetup
        /// DeviceSetting attributes.
        /// </summary>
        /// <param name="source">GetDeviceSetting response object</param>
        public void Parse(
            ResGetDeviceSetting source)
        {
            // An exception is thrown only when the argument is null. A response of another setting
            // type is ignored.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException
                    ("source");
            }

            // The instance is left unchanged unless the response is a logout setting.
            if (source.SettingType == ((int)
                SettingType.Logout).ToString())
            {
                // If LogoutSetting is missing, the previous value of EnableConfirmationScreen is
                // kept.
                if (source.LogoutSetting != null)
                {

                    m_EnableConfirmationScreen = OAPConvert.OFFON(
                        source.LogoutSetting.ConfirmationScreen);
                }
            }
        } // end of Parse.

        #region Property.
    
        /// <summary>
        /// Confirmation screen setting.Property.
        /// </summary>
        public bool EnableConfirmationScreen
        {
            get
            {
                return m_EnableConfirmationScreen;
            }

            set
            {
                m_EnableConfirmationScreen = value;
            }

        } // end of EnableConfirmationScreen.

        #endregion

    } // end of LogoutSetting Class.
}
