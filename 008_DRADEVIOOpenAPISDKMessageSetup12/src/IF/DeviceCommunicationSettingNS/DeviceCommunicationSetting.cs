/*
 * Bundles the send settings, the function version setting and the device login setting into one
 * DataModelsBase object. MainControlManager.InitDeviceCommunicationSetting hands this object to
 * the sender. All three parts start null and are only stored and returned, never checked.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS
{
	public class DeviceCommunicationSetting : DataModelsBase
	{
		private SendSetting m_SendSetting;
		private FunctionVersionSetting m_FunctionVersionSetting;
		private DeviceLoginSetting m_DeviceLoginSetting;

		public DeviceCommunicationSetting() : base()
		{
			m_SendSetting = null;
			m_FunctionVersionSetting = null;
			m_DeviceLoginSetting = null;
		}

		/// <summary>
		/// The caller's object itself is stored, so later edits to it show through this property.
		/// </summary>
		public SendSetting SendSetting {
			get { return this.m_SendSetting; }
			set { this.m_SendSetting = value; }
		}


		public FunctionVersionSetting FunctionVersionSetting {
			get { return this.m_FunctionVersionSetting; }
			set { this.m_FunctionVersionSetting = value; }
		}


		public DeviceLoginSetting DeviceLoginSetting {
			get { return this.m_DeviceLoginSetting; }
			set { this.m_DeviceLoginSetting = value; }
		}


	}
}
