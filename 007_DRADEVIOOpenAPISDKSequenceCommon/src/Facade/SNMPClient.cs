using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade
{
	/// <summary>
	///  This class provide the functionality by SNMP 1 or V3 protocol.
	/// </summary>
	/// <remarks>
	/// Inherits from <see cref="SearchClient"/>.
	/// </remarks>
	/// <example>
	/// define an variable with SNMPClient type named mySNMPClient:
	/// <code>
	/// SNMPClient mySNMPClient = new SNMPClient();
	/// </code>
	/// </example>
	public class SNMPClient : SearchClient
	{
		/// <summary>
		/// Settings read by ToSearchDeviceSetting each time a search starts; changing them affects
		/// only later searches.
		/// </summary>
		private UInt16 m_Port;
		private int m_RetryCount;
		private int m_SessionTime;
		private SNMPVersion m_Version;
		private string m_Community;
		private string m_ContextName;
		private string m_UserName;
		/// <summary>
		/// Constructor of SNMPClient class. To initial.
		/// </summary>
		/// <example>
		/// set properties:
		/// <code>
		/// SNMPClient SNMPClientVar = new SNMPClient();
		/// SNMPClientVar.Community = "public";
		/// SNMPClientVar.ContextName = "private";
		/// SNMPClientVar.DiscoveryTimeout = 30;
		/// SNMPClientVar.Port = 161;
		/// SNMPClientVar.Retry = 2;
		/// SNMPClientVar.SessionTimeout = 15;
		/// SNMPClientVar.UserName = "public";
		/// SNMPClientVar.Version = SNMPVersion.V1;
		/// </code>
		/// </example>
		public SNMPClient() : base()
		{
			// Zero values are passed through unchanged to the search settings; no default port or
			// timeout is filled in here.
			m_Port = 0;
			m_RetryCount = 0;
			// m_DiscoveryTimeout is declared in SearchClient and shared with the DiscoveryTimeout
			// property.
			m_DiscoveryTimeout = 0;
			// Set through the property, which writes m_SessionTime.
			SessionTimeout = 0;

			m_Version = SNMPVersion.V1;

			m_Community = "public";
			m_ContextName = "";
			m_UserName = "public";
		}

		/// <summary>
		/// Search SNMP device by specific broadcast address.
		/// </summary>
		/// <param name="broadcastAddress">The broadcast address which is used for discovering SNMP device.</param>
		/// <param name="discoveredCallback">Callback function after searching devices.</param>
		/// <remarks>
		/// If the event Discovered of SearchClient was listened by any method, while the device is found, the event Dicovered would happen.
		/// If there are so many devices being found, the event Dicovered may happen many times.  
		/// </remarks>
		/// <example>
		/// It will find the SNMP device in the broadcast address 192.168.1.255 and get the device information: 
		/// <code>
		/// SNMPClient SNMPClientVar;
		/// //Code to initial the SNMPClientVar;
		/// string[] broadcastAddress = new string[]{"192.168.1.255"};
		/// SNMPClientVar.Search(broadcastAddress, ListenDiscover);
		/// private void ListenDiscover(object Sender, DiscoveredEventArgs e)
		/// {
		/// 	if (e.Result) 
		/// 	{ 
		/// 		KMDeviceInfo setDevice = e.Device;
		/// 		//Code to use setDevice
		/// 	}
		/// 	else
		/// 	{
		/// 		System.Exception setException = e.Exception;
		/// 		//Code to use setException
		/// 	}
		/// }
		/// </code>
		/// </example>
		/// <seealso cref="KMDeviceInfo"/>
		/// <seealso cref="DiscoveredEventArgs"/>
		/// <seealso cref="SearchClient.Discovered"/>
		public void Search(string[] broadcastAddress, DiscoveredEventHandler discoveredCallback)
		{
			// Every failure, whether an error status or a thrown exception, goes to the callback
			// with Result false instead of propagating to the caller.
			DiscoveredEventArgs e;
			try
			{
				// Called before the settings are built, so the base class is set up with the
				// callback before any device can be reported.
				base.Search(discoveredCallback);
				SearchDeviceSetting searchDeviceSetting = ToSearchDeviceSetting();

				// Search type 1 selects the broadcast list; the ping overload uses 2 for an IPv4
				// range and 3 for a single IPv6 address.
				searchDeviceSetting.SnmpSetting.SearchType = 1;
				searchDeviceSetting.SnmpSetting.BroadcastSetting = new BroadcastSetting();
				// The caller's array is stored by reference, not copied.
				searchDeviceSetting.SnmpSetting.BroadcastSetting.BroadcastList = broadcastAddress;
				searchDeviceSetting.SnmpSetting.BroadcastSetting.BroadCastTime = m_DiscoveryTimeout;
		 
				ResultStatus response = m_SearchDeviceManager.SearchDevice(searchDeviceSetting);
				// Status "2" marks failure; any other status returns with no callback here, and
				// found devices arrive through the Discovered event.
				if (response.ResultStatusInfo == EnumResultStatus.Failed)
				{
					e = new DiscoveredEventArgs();
					e.SetResult(false);
					// The error code string becomes the exception message.
					e.SetException(new InvalidOperationException(response.Error.Code));
					discoveredCallback(this, e);
				}
			}
			catch (Exception ex)
			{
				// If discoveredCallback is null, this call throws a NullReferenceException out of
				// the catch block.
				e = new DiscoveredEventArgs();
				e.SetResult(false);
				e.SetException(ex);
				discoveredCallback(this, e);
			}
		}

		/// <summary>
		/// Search SNMP device by specific ping address.
		/// </summary>
		/// <param name="pingStartIPAddress">The IPAddress to start pinging. For an IPv6 address only this address is searched.</param>
		/// <param name="pingEndIPAddress">The IPaddress to stop pinding.</param>
		/// <param name="discoveredCallback">Callback function after searching devices.</param>
		/// <remarks>
		/// If the event Discovered of SearchClient was listened by any method, while the device is found, the event Dicovered would happen.
		/// If there are so many devices being found, the event Dicovered may happen many times.  
		/// </remarks> 
		/// <example>
		/// It will find the SNMP device start from 192.168.1.150 to 192.168.1.160 and get the device information: 
		/// <code>
		/// SNMPClient SNMPClientVar;
		/// //Code to initial the SNMPClientVar;
		/// string pingStartIPAddress = "192.168.1.150";
		/// string pingEndIPAddress = "192.168.1.160";
		/// SNMPClientVar.Search(pingStartIPAddress, pingEndIPAddress, ListenDiscover);
		/// private void ListenDiscover(object Sender, DiscoveredEventArgs e)
		/// {
		/// 	if (e.Result) 
		/// 	{ 
		/// 		KMDeviceInfo setDevice = e.Device;
		/// 		//Code to use setDevice
		/// 	}
		/// 	else
		/// 	{
		/// 		System.Exception setException = e.Exception;
		/// 		//Code to use setException
		/// 	}
		/// }
		/// </code>
		/// </example>
		/// <seealso cref="KMDeviceInfo"/>
		/// <seealso cref="DiscoveredEventArgs"/>
		/// <seealso cref="SearchClient.Discovered"/>
		public void Search(string pingStartIPAddress, string pingEndIPAddress, DiscoveredEventHandler discoveredCallback)
		{
			// Same error reporting as the broadcast overload: failures go to the callback, not to
			// the caller.
			DiscoveredEventArgs e;
			try
			{
                base.Search(discoveredCallback);
                SearchDeviceSetting searchDeviceSetting = ToSearchDeviceSetting();

                // IPAddress.Parse throws on a null or malformed start address; the catch below
                // reports that through the callback.
                if (System.Net.IPAddress.Parse(pingStartIPAddress).AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    // For IPv6 only the start address is used and pingEndIPAddress is ignored.
                    searchDeviceSetting.SnmpSetting.SearchType = 3;
                    searchDeviceSetting.SnmpSetting.PingSettingIPv6 = new PingSettingIPv6();
                    searchDeviceSetting.SnmpSetting.PingSettingIPv6.IPAddress = pingStartIPAddress;
                }
                else 
                {
                    // For IPv4 both ends are passed on without checking that start is less than or
                    // equal to end.
                    searchDeviceSetting.SnmpSetting.SearchType = 2;
                    searchDeviceSetting.SnmpSetting.PingSetting = new PingSetting();
                    searchDeviceSetting.SnmpSetting.PingSetting.StartIPAddress = pingStartIPAddress;
                    searchDeviceSetting.SnmpSetting.PingSetting.EndIPAddress = pingEndIPAddress;                
                }
                ResultStatus response = m_SearchDeviceManager.SearchDevice(searchDeviceSetting);
				if (response.ResultStatusInfo == EnumResultStatus.Failed)
				{
					e = new DiscoveredEventArgs();
					e.SetResult(false);
					e.SetException(new InvalidOperationException(response.Error.Code));
					discoveredCallback(this, e);
				}
			}
			catch (Exception ex)
			{
				e = new DiscoveredEventArgs();
				e.SetResult(false);
				e.SetException(ex);
				discoveredCallback(this, e);
			}
		}

		/// <summary>
		/// To translate the current SNMPClient data into SearchDeviceSetting type.
		/// </summary>
		/// <returns>SearchDeviceSetting type value.</returns>
		public SearchDeviceSetting ToSearchDeviceSetting()
		{
			// Builds a new object on each call, so changing it does not alter this client.
			SearchDeviceSetting searchDeviceSetting = new SearchDeviceSetting();
			// Protocol 2 identifies SNMP in SearchDeviceSetting.
			searchDeviceSetting.Protocol = EnumProtocol.SNMP;
			searchDeviceSetting.SnmpSetting = new SnmpSetting();

			searchDeviceSetting.SnmpSetting.Port = this.Port;
			searchDeviceSetting.SnmpSetting.RetryCount = this.Retry;
			searchDeviceSetting.SnmpSetting.SessionTime = this.SessionTimeout;

		    if (this.m_Version == SNMPVersion.V1)
			{
				// SNMP v1 is sent as version code 1 with the community string only.
				searchDeviceSetting.SnmpSetting.SnmpVerison = 1;
				searchDeviceSetting.SnmpSetting.Verison1Setting = new Verison1Setting();
				searchDeviceSetting.SnmpSetting.Verison1Setting.Community = this.Community;
			}

			// Not an else branch: a Version other than V1 or V3 leaves both version settings null
			// and SnmpVerison at its default.
			if (this.m_Version == SNMPVersion.V3)
			{
				// V3 is sent as version code 2, not 3.
				searchDeviceSetting.SnmpSetting.SnmpVerison = 2;
				searchDeviceSetting.SnmpSetting.Verison3Setting = new Verison3Setting();
				searchDeviceSetting.SnmpSetting.Verison3Setting.ContextName = this.ContextName;
				searchDeviceSetting.SnmpSetting.Verison3Setting.UserName = this.UserName;
			}
			return searchDeviceSetting;
		}
		/// <summary>
		/// The port to send the packet.
		/// </summary>
		public UInt16 Port
		{
			get
			{
				return m_Port;
			}
			set
			{
				m_Port = value;
			}
		}
		
		/// <summary>
		/// The retry time while no response.
		/// </summary>
		public int Retry
		{
			get
			{
				return m_RetryCount;
			}
			set
			{
				m_RetryCount = value;
			}
		}

		/// <summary>
		/// Time to wait the device information after packet.
		/// </summary>
		public int DiscoveryTimeout
		{
			get
			{
				return m_DiscoveryTimeout;
			}
			set
			{
				m_DiscoveryTimeout = value;
			}
		}
		/// <summary>
		/// SNMP Session Timeout.
		/// </summary>
		public int SessionTimeout
		{
			get
			{
				return m_SessionTime;
			}
			set
			{
				m_SessionTime = value;
			}
		}

		/// <summary>
		/// SNMP version for use.
		/// </summary>
		/// <seealso cref="SNMPVersion"/>
		public SNMPVersion Version
		{
			get
			{
				return m_Version;
			}
			set
			{
				m_Version = value;
			}
		}

		/// <summary>
		/// Set the SNMP Community for SNMP V1.  
		/// </summary>
		public string Community
		{
			get
			{
				return m_Community;
			}
			set
			{
				m_Community = value;
			}
		}

		/// <summary>
		///  Set the Context name for SNMP V3.
		/// </summary>
		public string ContextName
		{
			get
			{
				return m_ContextName;
			}
			set
			{
				m_ContextName = value;
			}
		}

		/// <summary>
		/// Set the User account for SNMP V3.
		/// </summary>
		public string UserName
		{
			get
			{
				return m_UserName;
			}
			set
			{
				m_UserName = value;
			}
		}
	}
	/// <summary>
	/// The event args of event Discover. 
	/// </summary>
	/// <seealso cref="SearchClient.Discovered"/>
	public class DiscoveredEventArgs : EventArgs
	{
		private KMDeviceInfo m_Device;
		private bool m_Result;
		private Exception m_Exception;

		/// <summary>
		/// Constructor of DiscoveredEventArgs.
		/// </summary>
		public DiscoveredEventArgs()
			: base()
		{
			// Device is never null by default, so failure callbacks still carry an empty
			// KMDeviceInfo.
			m_Device = new KMDeviceInfo();
		}

		/// <summary>
		/// Set the result of the action.
		/// </summary>
		/// <param name="result">The result value of the sending packet.</param>
		internal void SetResult(bool result)
		{
			m_Result = result;
		}

		/// <summary>
		/// Set the Exception if the action failed.
		/// </summary>
		/// <param name="exception">The exception while the search failed.</param>
		internal void SetException(Exception exception)
		{
			m_Exception = exception;
		}

		/// <summary>
		/// The result of the action.
		/// </summary>
		public bool Result
		{
			get
			{
				return m_Result;
			}
		}

		/// <summary>
		/// The Exception during sending. Null while no Exception happens.
		/// </summary>
		///  <example>
		/// Find the device and when happened error:
		/// <code>
		/// private void ListenDiscover(object Sender, DiscoveredEventArgs e)
		/// {
		/// 	if (e.Result) 
		/// 	{
		/// 		//Do Something
		/// 	}
		/// 	else 
		/// 	{
		/// 		Exception setException = e.Exception;
		/// 		//Code to deal the setException
		/// 	}
		/// }
		/// </code>
		/// </example>
		public Exception Exception
		{
			get
			{
				return m_Exception;
			}
		}

		/// <summary>
		/// The device information found by device. .
		/// </summary>
		/// <example>
		/// Find the device and use its information:
		/// <code>
		/// private void ListenDiscover(object Sender, DiscoveredEventArgs e)
		/// {
		/// 	KMDeviceInfo setDevice = e.Device;
		/// 	//Code to use setDevice
		/// }
		/// </code>
		/// </example>
		public KMDeviceInfo Device
		{
			get
			{
				return m_Device;
			}
			set
			{
				m_Device = value;
			}
		}
	}
}
