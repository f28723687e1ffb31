/*
 * Holds the four settings objects for addresses, common library options, device communication and
 * device details, exposed through plain get and set properties with no checks or copying. Nothing
 * is built up front, so every property reads null until a caller assigns it, and readers must
 * check for null before reaching into nested values. Each setter stores the reference it is given,
 * so later changes made through that object are visible here.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library
{
    /// <summary>Configurationクラスはプロパティの情報を格納します。</summary>
    internal class Configuration
	{
		/// <summary>アドレス情報</summary>
		private AddressInfo m_AddressInfo;

		/// <summary>共通ライブラリ設定情報</summary>
		private CommonLibrarySetting m_CommonLibrarySetting;

		/// <summary>機器通信仕様情報</summary>
		private DeviceCommunicationSetting m_DeviceCommunicationSetting;

		/// <summary>機器情報</summary>
		private DeviceInfo m_DeviceInfo;

		public Configuration()
		{
		}

		/// <summary>アドレス情報</summary>
		public AddressInfo AddressInfo
		{
			get { return m_AddressInfo; }
			set { m_AddressInfo = value; }
		}

		/// <summary>共通ライブラリ設定情報</summary>
		public CommonLibrarySetting CommonLibrarySetting
		{
			get { return m_CommonLibrarySetting; }
			set { m_CommonLibrarySetting = value; }
		}

		/// <summary>機器通信仕様情報</summary>
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			get { return m_DeviceCommunicationSetting; }
			set { m_DeviceCommunicationSetting = value; }
		}

		/// <summary>機器情報</summary>
		public DeviceInfo DeviceInfo
		{
			get { return m_DeviceInfo; }
			set { m_DeviceInfo = value; }
		}
	}
}
