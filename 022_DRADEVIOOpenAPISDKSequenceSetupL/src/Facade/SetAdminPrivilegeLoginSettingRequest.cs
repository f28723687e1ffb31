/*
 * Builds a set-device-setting request for the admin privilege login setting. It adds one
 * AdminPrivilegeLoginSettingInfo to SetDeviceSettingRequest. In both directions the base handles
 * the shared request fields first, and this class then only writes or reads the
 * AdminPrivilegeLoginSetting element.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// AdminPrivilegeLogin Service Request
	/// </summary>
	public class SetAdminPrivilegeLoginSettingRequest:SetDeviceSettingRequest
	{
		private AdminPrivilegeLoginSettingInfo m_AdminPrivilegeLoginSetting;

		public SetAdminPrivilegeLoginSettingRequest():base(DeviceSettingType.AdminPrivilegeLoginSetting)
		{
			m_AdminPrivilegeLoginSetting = new AdminPrivilegeLoginSettingInfo();
		}

		public override ReqSetDeviceSetting ToReqSetDeviceSetting()
		{
			ReqSetDeviceSetting target = base.ToReqSetDeviceSetting();
			// The setting is always converted, so it must not be null when the request is built.
			target.AdminPrivilegeLoginSetting = this.m_AdminPrivilegeLoginSetting.ToAdminPrivilegeLoginSetting();
			return target;
		}

		public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
		{
			base.ToReqSetDeviceSetting(source);
			// An absent element leaves the current setting object unchanged. A present one is
			// written into that object in place.
			if (source.AdminPrivilegeLoginSetting != null)
			{
				m_AdminPrivilegeLoginSetting.ToAdminPrivilegeLoginSetting(source.AdminPrivilegeLoginSetting);
			}
		}

		public AdminPrivilegeLoginSettingInfo AdminPrivilegeLoginSetting
		{
			set
			{
				this.m_AdminPrivilegeLoginSetting = value;
			}
			get
			{
				return this.m_AdminPrivilegeLoginSetting;
			}
		}

		

	}
}
