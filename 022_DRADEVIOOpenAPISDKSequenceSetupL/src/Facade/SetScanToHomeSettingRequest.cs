/*
 * Extends the device-setting request with scan-to-home settings. The base class is built with the
 * ScanToHomeSetting type and produces the common message. The overrides then add or read only the
 * ScanToHomeSetting part.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetScanToHomeSettingRequest:SetDeviceSettingRequest
    {
        #region Fields

        private ScanToHomeSettingInfo m_ScanToHomeSetting;
        #endregion
        #region Constructors and Destructor

        public SetScanToHomeSettingRequest() : base(DeviceSettingType.ScanToHomeSetting)
        {
            m_ScanToHomeSetting = new ScanToHomeSettingInfo();
        }
        #endregion


        #region Methods
        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            // The base fills the common fields first, then the scan-to-home section is attached to
            // the same message.
            ReqSetDeviceSetting deviceSetting = base.ToReqSetDeviceSetting();
            deviceSetting.ScanToHomeSetting = this.m_ScanToHomeSetting.ToScanToHomeSetting();
            return deviceSetting;
        }

        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            // Base fields are read first. The scan-to-home section is read only when present,
            // otherwise the current settings stay.
            base.ToReqSetDeviceSetting(source);

            if (source.ScanToHomeSetting != null)
            {
            this.m_ScanToHomeSetting.ToScanToHomeSetting(source.ScanToHomeSetting);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ScanToHomeSettingInfo object.
        /// </summary>
        public ScanToHomeSettingInfo ScanToHomeSetting
        {
            get { return this.m_ScanToHomeSetting; }
            set { this.m_ScanToHomeSetting = value; }
        }
        #endregion
    }
}
