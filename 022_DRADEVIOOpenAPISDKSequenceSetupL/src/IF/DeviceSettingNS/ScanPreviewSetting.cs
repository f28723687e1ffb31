using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    /// <summary>
    /// This class contains scan preview settings.
    /// </summary>
    /// <version> 3.6.0 </version>
    public class ScanPreviewSetting
    {
        #region PrivateMember
        /// <summary>
        /// This member stores whether the scan preview setting screen is enabled.
        /// </summary>
        /// <version> 3.6.0 </version>
        private bool m_EnableScanPreviewSettingScreen;

        /// <summary>
        /// This member stores the display type of the preview.
        /// </summary>
        /// <version> 3.6.0 </version>
        private PreviewDisplayType m_DisplayType;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> 3.6.0 </version>
        public ScanPreviewSetting()
        {
            // The defaults are screen enabled and no preview display.
            m_EnableScanPreviewSettingScreen = true;
            m_DisplayType = PreviewDisplayType.NotDisplay;
        }

        /// <summary>
        /// This method is a constructor for setting <see cref="ScanPreviewSetting.EnableScanPreviewSettingScreen">EnableScanPreviewSettingScreen</see>.
        /// </summary>
        /// <param name="isDisplay">configuration of For Enabling Scan Preview Setting Screen.</param>
        /// <version> 3.6.0 </version>
        public ScanPreviewSetting(bool isDisplay)
        {
            // DisplayType is not set here, so it takes the enum's zero value rather than the
            // NotDisplay default set by the empty constructor.
            this.m_EnableScanPreviewSettingScreen = isDisplay;
        }

        /// <summary>
        /// This method is a constructor for setting <see cref="ScanPreviewSetting.EnableScanPreviewSettingScreen">EnableScanPreviewSettingScreen</see> and <see cref="ScanPreviewSetting.DisplayType">DisplayType</see>.
        /// </summary>
        /// <param name="isDisplay">configuration of For Enabling Scan Preview Setting Screen.</param>
        /// <param name="previewDisplayType">configuration of DisplayType of preview.</param>
        /// <version> 3.6.0 </version>
        public ScanPreviewSetting(bool isDisplay, PreviewDisplayType previewDisplayType)
        {
            this.m_EnableScanPreviewSettingScreen = isDisplay;
            this.m_DisplayType = previewDisplayType;
        }

        /// <summary>
        /// This method creates the request data object of "setDeviceSetting" using a object about scan preview settings.
        /// </summary>
        /// <returns>ReqSetDeviceSetting which was created by the conversion.</returns>
        /// <version> 3.6.0 </version>
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqSetDeviceSetting = new ReqSetDeviceSetting();
            // The setting type is sent as the enum's integer value written as text, and Parse
            // matches the same form.
            reqSetDeviceSetting.SettingType = ((int)SettingType.ScanPreviewSetting).ToString();
            reqSetDeviceSetting.PreviewSetting = new PreviewSetting();
            // The boolean is converted to the OFF/ON form used on the wire by OAPConvert.OFFON.
            reqSetDeviceSetting.PreviewSetting.Enable = OAPConvert.OFFON(this.m_EnableScanPreviewSettingScreen);
            // The display type is sent as its integer value written as text.
            reqSetDeviceSetting.PreviewSetting.DisplayType = ((int)this.m_DisplayType).ToString();

            return reqSetDeviceSetting;
        }

        /// <summary>
        /// Store the specified result data of "getDeviceSetting", into the current object.
        /// </summary>
        /// <param name="source">value of the data "getDeviceSetting" result</param>
        /// <version> 3.6.0 </version>
        public void Parse(ResGetDeviceSetting source)
        {
            // A null source throws at once instead of leaving this object unchanged.
            if (source == null) throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");

            // If the setting type differs or the preview part is missing, the call silently leaves
            // the current values unchanged.
            if (source.SettingType == ((int)SettingType.ScanPreviewSetting).ToString() && source.PreviewSetting != null)
            {
                m_EnableScanPreviewSettingScreen = OAPConvert.OFFON(source.PreviewSetting.Enable);
                // Int32.Parse throws on a null or non-numeric value; a number with no matching
                // enum member is still stored without any check.
                m_DisplayType = (PreviewDisplayType)System.Int32.Parse(source.PreviewSetting.DisplayType);
            }
        }
        #endregion

        #region PublicAccesor
        /// <summary>
        /// Gets or sets whether the scan preview setting screen is enabled.
        /// </summary>
        /// <version> 3.6.0 </version>
        public bool EnableScanPreviewSettingScreen
        {
            get { return this.m_EnableScanPreviewSettingScreen; }
            set { this.m_EnableScanPreviewSettingScreen = value; }
        }

        /// <summary>
        /// Gets or sets the display type of the preview.
        /// </summary>
        /// <version> 3.6.0 </version>
        public PreviewDisplayType DisplayType
        {
            get { return this.m_DisplayType; }
            set { this.m_DisplayType = value; }
        }
        #endregion
    }
}
