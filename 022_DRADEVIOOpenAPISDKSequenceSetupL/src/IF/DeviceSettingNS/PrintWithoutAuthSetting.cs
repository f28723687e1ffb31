using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    /// <summary>
    /// This class contains settings for  print without authentication.
    /// </summary>
    /// <version> 3.6.0 </version>
    public class PrintWithoutAuthSetting
    {
        #region PrivateMember
        /// <summary>
        /// This member stores whether printing without authentication is possible.
        /// </summary>
        /// <version> 3.6.0 </version>
        private bool m_Enable;

        /// <summary>
        /// This member stores whether the color limitation is available.
        /// </summary>
        /// <version> 3.6.0 </version>
        private bool m_EnableColorLimitation;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 3.6.0 </version>
        public PrintWithoutAuthSetting()
        {
            // Both options are off by default.
            m_Enable = false;
            m_EnableColorLimitation = false;
        }

        /// <summary>
        /// This method is a constructor for setting <see cref="PrintWithoutAuthSetting.Enable">Enable</see>.
        /// </summary>
        /// <param name="enable">Is to print possible without authentication.</param>
        /// <version> 3.6.0 </version>
        public PrintWithoutAuthSetting(bool enable)
        {
            // EnableColorLimitation is not set here and keeps its default value, false.
            this.m_Enable = enable;
        }

        /// <summary>
        /// This method is a constructor for setting <see cref="PrintWithoutAuthSetting.Enable">Enable</see> and <see cref="PrintWithoutAuthSetting.EnableColorLimitation">EnableColorLimitation</see>. 
        /// </summary>
        /// <param name="enable">Is to print possible without authentication.</param>
        /// <param name="enableColorLimitation">Is to color limitation available.</param>
        /// <version> 3.6.0 </version>
        public PrintWithoutAuthSetting(bool enable, bool enableColorLimitation)
        {
            this.m_Enable = enable;
            this.m_EnableColorLimitation = enableColorLimitation;
        }

        /// <summary>
        /// This method creates the request data object of setDevicesetting using a object about print without authentication settings.
        /// </summary>
        /// <returns>ReqSetDeviceSetting which was created by the conversion.</returns>
        /// <version> 3.6.0 </version>
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqSetDeviceSetting = new ReqSetDeviceSetting();
            // The setting type is sent as the enum's integer value written as text, and Parse
            // matches the same form.
            reqSetDeviceSetting.SettingType = ((int)SettingType.PrintWithoutAuthSetting).ToString();
            reqSetDeviceSetting.PrintWithoutAuthSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting();
            // Both booleans are converted to the OFF/ON form used on the wire by OAPConvert.OFFON.
            reqSetDeviceSetting.PrintWithoutAuthSetting.PrintWithoutAuth = OAPConvert.OFFON(this.m_Enable);
            // The detail element is always sent, even when printing without authentication is off.
            reqSetDeviceSetting.PrintWithoutAuthSetting.PrintWithoutAuthDetail = new PrintWithoutAuthDetail();
            reqSetDeviceSetting.PrintWithoutAuthSetting.PrintWithoutAuthDetail.ColorLimitation = OAPConvert.OFFON(this.m_EnableColorLimitation);

            return reqSetDeviceSetting;
        }

        /// <summary>
        /// Stores the specified result data of "getDeviceSetting", into the current object.
        /// </summary>
        /// <param name="source">value of the data "getDeviceSetting" result</param>
        /// <version> 3.6.0 </version>
        public void Parse(ResGetDeviceSetting source)
        {
            // A null source throws at once.
            if (source == null) throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");

            // If the setting type differs or the setting part is missing, the call silently leaves
            // the current values unchanged.
            if (source.SettingType == ((int)SettingType.PrintWithoutAuthSetting).ToString() && source.PrintWithoutAuthSetting != null)
            {
                m_Enable = OAPConvert.OFFON(source.PrintWithoutAuthSetting.PrintWithoutAuth);
                // The detail element is read without a null check, so a response without it throws
                // NullReferenceException after Enable has already been updated.
                m_EnableColorLimitation = OAPConvert.OFFON(source.PrintWithoutAuthSetting.PrintWithoutAuthDetail.ColorLimitation);
            }
        }

        #endregion

        #region PublicAccesor
        /// <summary>
        /// Is to print possible without authentication.
        /// </summary>
        /// <version> 3.6.0 </version>
        public bool Enable
        {
            // Plain storage; nothing is sent to the device until ToReqSetDeviceSetting is called.
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Gets or sets the value of whether the color limitation available or not.
        /// </summary>
        /// <version> 3.6.0 </version>
        public bool EnableColorLimitation
        {
            get { return m_EnableColorLimitation; }
            set { m_EnableColorLimitation = value; }
        }
        #endregion
    }
}
