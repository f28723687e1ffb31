using CmnSeq = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Request for setting of Screen saver
	/// 
	/// addMessage="Setting value to be set for the Screen saver setting method"
	/// </summary>
	public class SetScreenSaverSettingRequest : SetDeviceSettingRequest
	{

		private ScreenSaverSettingInfo m_ScreenSaverSetting;


		/// <summary>
		/// Create an instance.
		/// </summary>
		public SetScreenSaverSettingRequest()
			: base(DeviceSettingType.ScreenSaver)
		{
			this.m_ScreenSaverSetting = new ScreenSaverSettingInfo();
		}

		/// <summary>
		/// Request setup of SetDeviceSetting.
		/// </summary>
		/// <returns>Setup request of the SetDeviceSetting</returns>
		public override ReqSetDeviceSetting ToReqSetDeviceSetting()
		{
			// The base builds the common device-setting fields, and this class only attaches the
			// screen-saver element.
			ReqSetDeviceSetting temp = base.ToReqSetDeviceSetting();
			// This throws when ScreenSaverSetting has been set to null through the property.
			temp.ScreenSaverSetting = this.m_ScreenSaverSetting.ToScreenSaverSetting();
			return temp;
		}

		/// <summary>
		/// To analyze, and set each attribute.
		/// </summary>
		/// <param name="source">Parsed object</param>
		public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
		{
			base.ToReqSetDeviceSetting(source);
			// A missing screen-saver element keeps the current settings instead of resetting them.
			if (source.ScreenSaverSetting != null)
			{
				this.m_ScreenSaverSetting.ToScreenSaverSetting(source.ScreenSaverSetting);
			}
		}

		/// <summary>
		/// Setting value of the Screen saver setting method.
		/// </summary>
		public ScreenSaverSettingInfo ScreenSaverSetting
		{
			get
			{
				return this.m_ScreenSaverSetting;
			}
			set
			{
				this.m_ScreenSaverSetting = value;
			}
		}

	}
}
