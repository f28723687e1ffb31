/*
 * Starts a device search on a thread-pool worker chosen by protocol, search type and SNMP version,
 * and reports each device found plus one final end notice through the EventSearchDevice event.
 * Search checks the setting and the running flag, sets that flag and queues a worker. Each worker
 * either drives a Upnp or Snmp object from the discovery layer, or pings IPv4 addresses one by
 * one, and clears the flag and raises the end event in its finally block. SearchCancel only sets a
 * flag that the workers poll, so cancelling is asynchronous and the end event still follows.
 * Search refuses a new request while the running flag is set.
 */
using System;
using System.Threading ;
using System.Net;
using System.Net.Sockets ;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS;

using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	internal class SearchDevice
	{
		/// <summary>
		/// Backing delegate for the event. Workers invoke it directly from thread-pool threads, so
		/// handlers run on those threads, not on the thread that called Search.
		/// </summary>
		private SearchDeviceEventHandler EventSearchDeviceEvent;
		public event SearchDeviceEventHandler EventSearchDevice
		{
			// Adding and removing handlers lock on the instance through the Synchronized
			// attribute, so concurrent changes to the combined delegate do not overwrite each
			// other.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add{EventSearchDeviceEvent = (SearchDeviceEventHandler)System.Delegate.Combine(EventSearchDeviceEvent, value);}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove{EventSearchDeviceEvent = (SearchDeviceEventHandler)System.Delegate.Remove(EventSearchDeviceEvent, value);}
		}

		/// <summary>
		/// Set when Search accepts a request. A worker's finally block clears it, and so does each
		/// refusal path in Search after the flag was set.
		/// </summary>
		private bool m_ThreadFlg;
		/// <summary>
		/// Cleared at the start of each accepted search and set by SearchCancel. Range workers
		/// check it before each address; discovery-layer workers forward it as a cancel call.
		/// </summary>
		private bool m_CancelFlg;

		public SearchDevice()
		{
			this.m_ThreadFlg = false;
			this.m_CancelFlg = false;
		}

		/// <summary>
		/// The flag is cleared before the end event is raised, so a handler of that event already
		/// sees false here.
		/// </summary>
		public bool IsSearchRunning()
		{
			return this.m_ThreadFlg;
		}

		/// <summary>
		/// Returns at once without waiting. A running worker stops at its next poll and still
		/// raises the end event. Calling this with no search running has no lasting effect, because
		/// the next Search resets the flag.
		/// </summary>
		public void SearchCancel()
		{
			this.m_CancelFlg = true;
		}

		/// <summary>
		/// Returns ResultStatusInfo "1" once a worker is queued, or "2" with Error.Code "2" for a
		/// null setting, "1" when a search is already running, and "4" for an unknown protocol or
		/// SNMP version.
		/// </summary>
		public ResultStatus Search(SearchDeviceSetting searchDeviceSetting)
		{
			ResultStatus resultStatus = new ResultStatus();

			if(searchDeviceSetting == null)
			{
				resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
				resultStatus.Error = new Error();
				resultStatus.Error.Code = "2";
				return resultStatus;
			}

			if(this.m_ThreadFlg)
			{
				resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
				resultStatus.Error = new Error();
				resultStatus.Error.Code = "1";
				return resultStatus;
			}

			// The flag is set before any worker is queued. The cancel flag is reset so that a
			// cancel left over from an earlier search does not stop this one.
			this.m_ThreadFlg = true;
			this.m_CancelFlg = false;

			switch(searchDeviceSetting.Protocol)
			{
				case EnumProtocol.UPnP:
					// IPv6 UPnP is refused with an exception when the OS lacks IPv6 support; the
					// flag is cleared first so later searches are not blocked.
					if(searchDeviceSetting.UpnpSetting.IsIPv6)
					{
						if(Socket.OSSupportsIPv6)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.UpnpIPv6SearchThread), searchDeviceSetting.UpnpSetting);
						}
						else
						{
							this.m_ThreadFlg = false;
							throw new SDKLibraryException("IPv6 is not supported. ");
						}
					}
					else
					{
						System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.UpnpSearchThread), searchDeviceSetting.UpnpSetting);
					}
					// Succeed here only means a worker was queued; results and the end notice
					// arrive later through the event.
					resultStatus.ResultStatusInfo = EnumResultStatus.Succeed;
					break;

				case EnumProtocol.SNMP:
					// Only versions 1 and 2 have a worker; another version is refused like an
					// unknown protocol, so the running flag is not left set with no search running.
					if(searchDeviceSetting.SnmpSetting.SnmpVerison != 1 && searchDeviceSetting.SnmpSetting.SnmpVerison != 2)
					{
						goto default;
					}
					// Search type 1 broadcasts, 2 pings an IPv4 range and 3 pings one IPv6
					// address. Version 1 workers send a community string; version 2 queues workers
					// that send a user name and a context name.
					if(searchDeviceSetting.SnmpSetting.SearchType == 1)
					{
						if(searchDeviceSetting.SnmpSetting.SnmpVerison == 1)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.BroadcastSearchV1Thread), searchDeviceSetting.SnmpSetting);
						}
						else if(searchDeviceSetting.SnmpSetting.SnmpVerison == 2)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.BroadcastSearchV3Thread), searchDeviceSetting.SnmpSetting);
						}
					}
					else if(searchDeviceSetting.SnmpSetting.SearchType == 2)
					{
						// A malformed or IPv6 start or end address is refused with the running flag
						// cleared, as no worker will run to reset it.
						IPAddress address;
						if(!IPAddress.TryParse(searchDeviceSetting.SnmpSetting.PingSetting.StartIPAddress, out address) || address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
						{
							this.m_ThreadFlg = false;
							throw new SDKLibraryException("StartIPAddress Error");
						}
						if(!IPAddress.TryParse(searchDeviceSetting.SnmpSetting.PingSetting.EndIPAddress, out address) || address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
						{
							this.m_ThreadFlg = false;
							throw new SDKLibraryException("EndIPAddress Error");
						}

						if(searchDeviceSetting.SnmpSetting.SnmpVerison == 1)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.PingSearchV1Thread), searchDeviceSetting.SnmpSetting);
						}
						else if(searchDeviceSetting.SnmpSetting.SnmpVerison == 2)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.PingSearchV3Thread), searchDeviceSetting.SnmpSetting);
						}
					}
					else if(searchDeviceSetting.SnmpSetting.SearchType == 3)
					{
						IPAddress address;
						// Type 3 requires the address to parse as IPv6, the reverse of the type 2
						// check; a failure clears the flag and throws.
						if(!IPAddress.TryParse(searchDeviceSetting.SnmpSetting.PingSettingIPv6.IPAddress, out address) || address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
						{
							this.m_ThreadFlg = false;
							throw new SDKLibraryException("IPAddress Error");
						}

						if(searchDeviceSetting.SnmpSetting.SnmpVerison == 1)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.PingIPv6SearchV1Thread), searchDeviceSetting.SnmpSetting);
						}
						else if(searchDeviceSetting.SnmpSetting.SnmpVerison == 2)
						{
							System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.PingIPv6SearchV3Thread), searchDeviceSetting.SnmpSetting);
						}
					}
					resultStatus.ResultStatusInfo = EnumResultStatus.Succeed;
					break;

				default:
					// Clearing the flag here undoes the set made above, since no worker is queued
					// to clear it.
					this.m_ThreadFlg = false;
					resultStatus.ResultStatusInfo = EnumResultStatus.Failed;
					resultStatus.Error = new Error();
					resultStatus.Error.Code = "4";
					break;
			}

			return resultStatus;
		}

		/// <summary>
		/// Handed to the Upnp and Snmp objects as their SEARCH_CALLBACK. It copies the found
		/// device's IP and MAC address into event arguments with EndFlg false and raises the event
		/// on the calling thread. A handler must already be attached, because the delegate is
		/// invoked without a check. It always returns 1.
		/// </summary>
		public int SearchCallback(object sender, cEventArgs_Search e)
		{
			SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();

			searchDeviceEventArgs.SearchDeviceInfo = new SearchDeviceInfo();
			searchDeviceEventArgs.SearchDeviceInfo.IPAddress = e.deviceInfo.IPAddress;
            searchDeviceEventArgs.SearchDeviceInfo.MacAddress = e.deviceInfo.MacAddress;

            searchDeviceEventArgs.EndFlg = false;
			
			this.EventSearchDeviceEvent(this, searchDeviceEventArgs);

			return 1;
		}

		/// <summary>
		/// Uses the default search target unless the setting says otherwise and starts an IPv4
		/// search with the setting's TTL and timeout. It then polls every 100 ms until the Upnp
		/// object stops, forwarding a cancel when one is requested. If Search returns false, the
		/// loop is skipped and only the end event follows.
		/// </summary>
		protected virtual void UpnpSearchThread(object state)
		{
			try
			{
				UpnpSetting UpnpSearchingSetting = (UpnpSetting)state;

				Upnp UpnpSearching = new Upnp();

				if(!UpnpSearchingSetting.IsSearchTargetDefault)
				{
					UpnpSearching.SearchTarget = UpnpSearchingSetting.SearchTarget;
				}
				UpnpSearching.SearchCallback += new SEARCH_CALLBACK(this.SearchCallback);
				if(UpnpSearching.Search(UpnpSearchingSetting.Ttl, UpnpSearchingSetting.Timeout, true))
				{
					while(UpnpSearching.IsSearchRunning())
					{
						Thread.Sleep(100);

						if(this.m_CancelFlg)
						{
							// This may be called on each poll after cancelling, until
							// IsSearchRunning turns false.
							UpnpSearching.SearchCancel();
						}
					}
				}
			}
			finally
			{
				// The finally block runs on completion, cancel, failure to start or an exception,
				// so the flag is cleared and one end event with EndFlg true is raised. Clearing
				// the flag first lets that event's handler start a new search.
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Works like the IPv4 worker, but passes the site-local choice to the Upnp object and
		/// starts it with SearchV6.
		/// </summary>
		protected virtual void UpnpIPv6SearchThread(object state)
		{
			try
			{
				UpnpSetting UpnpSearchingSetting = (UpnpSetting)state;

				Upnp UpnpSearching = new Upnp();
				UpnpSearching.IsSiteLocal = UpnpSearchingSetting.IsSiteLocal;

				if(!UpnpSearchingSetting.IsSearchTargetDefault)
				{
					UpnpSearching.SearchTarget = UpnpSearchingSetting.SearchTarget;
				}
				UpnpSearching.SearchCallback += new SEARCH_CALLBACK(this.SearchCallback);
				if(UpnpSearching.SearchV6(UpnpSearchingSetting.Ttl, UpnpSearchingSetting.Timeout, true))
				{
					while(UpnpSearching.IsSearchRunning())
					{
						System.Threading.Thread.Sleep(100);
						if(this.m_CancelFlg)
						{
							UpnpSearching.SearchCancel();
						}
					}
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Builds the Snmp object from the port, retry count, broadcast time, number of broadcast
		/// targets and session time. The broadcast uses the version 1 community string and is
		/// polled every 100 ms, with cancel forwarded.
		/// </summary>
		protected virtual void BroadcastSearchV1Thread(object state)
		{
			try
			{
				SnmpSetting snmpSetting = (SnmpSetting)state;

				Snmp snmpSearching = new Snmp((int)snmpSetting.Port, snmpSetting.RetryCount, snmpSetting.BroadcastSetting.BroadCastTime, snmpSetting.BroadcastSetting.BroadcastList.Length, snmpSetting.SessionTime);
				snmpSearching.SearchCallback += new SEARCH_CALLBACK(this.SearchCallback);

                // Scope ID values are applied only when present; the numeric value is passed as
                // its decimal text.
                if (snmpSetting.BroadcastSetting != null && snmpSetting.BroadcastSetting.ScopeIDForMacOS != null)
                {
                    snmpSearching.ScopeIdNum = snmpSetting.BroadcastSetting.ScopeIDForMacOS.NumericValue.ToString();
                    snmpSearching.ScopeIdStr = snmpSetting.BroadcastSetting.ScopeIDForMacOS.StringValue;
                }

				if(snmpSearching.Broadcast(snmpSetting.BroadcastSetting.BroadcastList, snmpSetting.Verison1Setting.Community, true))
				{
					while(snmpSearching.IsBroadcastRunning())
					{
						Thread.Sleep(100);

						if(this.m_CancelFlg)
						{
							snmpSearching.BroadcastCancel();
						}
					}
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Works like the version 1 broadcast worker, except that the broadcast sends the version 3
		/// user name and context name.
		/// </summary>
		protected virtual void BroadcastSearchV3Thread(object state)
		{
			try
			{
				SnmpSetting snmpSetting = (SnmpSetting)state;

				Snmp snmpSearching = new Snmp((int)snmpSetting.Port, snmpSetting.RetryCount, snmpSetting.BroadcastSetting.BroadCastTime, snmpSetting.BroadcastSetting.BroadcastList.Length, snmpSetting.SessionTime);
				snmpSearching.SearchCallback += new SEARCH_CALLBACK(this.SearchCallback);

                if (snmpSetting.BroadcastSetting != null && snmpSetting.BroadcastSetting.ScopeIDForMacOS != null)
                {
                    // Unlike the version 1 worker, a numeric scope ID of zero or less is not
                    // passed on, while the string value always is.
                    if (snmpSetting.BroadcastSetting.ScopeIDForMacOS.NumericValue > 0)
                    {
                        snmpSearching.ScopeIdNum = snmpSetting.BroadcastSetting.ScopeIDForMacOS.NumericValue.ToString();
                    }
                    snmpSearching.ScopeIdStr = snmpSetting.BroadcastSetting.ScopeIDForMacOS.StringValue;
                }

				if(snmpSearching.Broadcast(snmpSetting.BroadcastSetting.BroadcastList, snmpSetting.Verison3Setting.UserName, snmpSetting.Verison3Setting.ContextName, true))
				{
					while(snmpSearching.IsBroadcastRunning())
					{
						Thread.Sleep(100);

						if(this.m_CancelFlg)
						{
							snmpSearching.BroadcastCancel();
						}
					}
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Walks the IPv4 addresses from the start to the end address octet by octet, waiting 100
		/// ms before each one. It raises a found event for each address where PingExistDevice
		/// returns a device.
		/// </summary>
		protected virtual void PingSearchV1Thread(object state)
		{
			try
			{
				SnmpSetting snmpSetting = (SnmpSetting)state;

				// Unlike the broadcast workers, this passes 0 for the broadcast time and 1 for the
				// target count.
				Snmp snmpSearching = new Snmp((int)snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);

				DeviceNetDescription existDevice = null;
				
				// Splitting on dots with a limit of four gives the octet strings, which are parsed
				// next into the four loop counters.
				string[] startIPAddress = snmpSetting.PingSetting.StartIPAddress.Split(".".ToCharArray(), 4);
				string[] endIPAddress = snmpSetting.PingSetting.EndIPAddress.Split(".".ToCharArray(), 4);

				int first = int.Parse(startIPAddress[0]);
				int second = int.Parse(startIPAddress[1]);
				int third = int.Parse(startIPAddress[2]);
				int fourth = int.Parse(startIPAddress[3]);

				for(; first <= int.Parse(endIPAddress[0]) && first <= 255; first++)
				{
					for(; (second <= int.Parse(endIPAddress[1]) || first < int.Parse(endIPAddress[0])) && second <= 255; second++)
					{
						for(; (third <= int.Parse(endIPAddress[2]) || second < int.Parse(endIPAddress[1]) || first < int.Parse(endIPAddress[0])) && third <= 255; third++)
						{
							for(; (fourth <= int.Parse(endIPAddress[3]) || third < int.Parse(endIPAddress[2]) || second < int.Parse(endIPAddress[1]) || first < int.Parse(endIPAddress[0])) && fourth <= 255; fourth++)
							{
								Thread.Sleep(100);

								// Cancel is checked before each probe. Returning here still runs
								// the finally block, so the end event is raised.
								if(this.m_CancelFlg)
								{
                                    System.Diagnostics.Trace.WriteLine("Cancel");
									return;
								}

								existDevice = snmpSearching.PingExistDevice(first.ToString()+"."+second.ToString()+"."+third.ToString()+"."+fourth.ToString(), snmpSetting.Verison1Setting.Community);
								if(existDevice != null)
								{
									//検索対象の機器が見つかった場合
									SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();

									searchDeviceEventArgs.SearchDeviceInfo = new SearchDeviceInfo();
                                    searchDeviceEventArgs.SearchDeviceInfo.IPAddress = existDevice.IPAddress;
                                    searchDeviceEventArgs.SearchDeviceInfo.MacAddress = existDevice.MacAddress;

                                    searchDeviceEventArgs.EndFlg = false;
									
									this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
								}
							}

							// Once a higher octet advances, the lower octets restart at 1 rather
							// than at the start value, so later addresses with a 0 octet are not
							// probed.
							fourth = 1;
						}

						third = 1;
					}

					second = 1;
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Walks the range the same way as the version 1 ping worker, but each probe sends the
		/// version 3 user name and context name.
		/// </summary>
		protected virtual void PingSearchV3Thread(object state)
		{
			try
			{
				SnmpSetting snmpSetting = (SnmpSetting)state;

				Snmp snmpSearching = new Snmp((int)snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);

				DeviceNetDescription existDevice = null;
				
				string[] startIPAddress = snmpSetting.PingSetting.StartIPAddress.Split(".".ToCharArray(), 4);
				string[] endIPAddress = snmpSetting.PingSetting.EndIPAddress.Split(".".ToCharArray(), 4);

				int first = int.Parse(startIPAddress[0]);
				int second = int.Parse(startIPAddress[1]);
				int third = int.Parse(startIPAddress[2]);
				int fourth = int.Parse(startIPAddress[3]);

				for(; first <= int.Parse(endIPAddress[0]) && first <= 255; first++)
				{
					for(; (second <= int.Parse(endIPAddress[1]) || first < int.Parse(endIPAddress[0])) && second <= 255; second++)
					{
						for(; (third <= int.Parse(endIPAddress[2]) || second < int.Parse(endIPAddress[1]) || first < int.Parse(endIPAddress[0])) && third <= 255; third++)
						{
							for(; (fourth <= int.Parse(endIPAddress[3]) || third < int.Parse(endIPAddress[2]) || second < int.Parse(endIPAddress[1]) || first < int.Parse(endIPAddress[0])) && fourth <= 255; fourth++)
							{
								Thread.Sleep(100);

								if(this.m_CancelFlg)
								{
                                    System.Diagnostics.Trace.WriteLine("Cancel");
									return;
								}

								existDevice = snmpSearching.PingExistDevice(first.ToString()+"."+second.ToString()+"."+third.ToString()+"."+fourth.ToString(), snmpSetting.Verison3Setting.UserName, snmpSetting.Verison3Setting.ContextName);
								if(existDevice != null)
								{
									//検索対象の機器が見つかった場合
									SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();

									searchDeviceEventArgs.SearchDeviceInfo = new SearchDeviceInfo();
                                    searchDeviceEventArgs.SearchDeviceInfo.IPAddress = existDevice.IPAddress;
                                    searchDeviceEventArgs.SearchDeviceInfo.MacAddress = existDevice.MacAddress;

                                    searchDeviceEventArgs.EndFlg = false;
									
									this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
								}
							}

							fourth = 1;
						}

						third = 1;
					}

					second = 1;
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Probes the single IPv6 address once with the version 1 community string and raises a
		/// found event if a device is returned. There is no cancel check here, so SearchCancel does
		/// not affect this worker.
		/// </summary>
		protected virtual void PingIPv6SearchV1Thread(object state)
		{
			try
			{
				SnmpSetting snmpSetting = (SnmpSetting)state;

				Snmp snmpSearching = new Snmp((int)snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);

				DeviceNetDescription existDevice = null;

				existDevice = snmpSearching.PingExistDevice(snmpSetting.PingSettingIPv6.IPAddress, snmpSetting.Verison1Setting.Community);
				if(existDevice != null)
				{
					//検索対象の機器が見つかった場合
					SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();

					searchDeviceEventArgs.SearchDeviceInfo = new SearchDeviceInfo();
                    searchDeviceEventArgs.SearchDeviceInfo.IPAddress = existDevice.IPAddress;
                    searchDeviceEventArgs.SearchDeviceInfo.MacAddress = existDevice.MacAddress;

                    searchDeviceEventArgs.EndFlg = false;
					
					this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}

		/// <summary>
		/// Makes the same single-address probe as the version 1 IPv6 worker, using the version 3
		/// user name and context name.
		/// </summary>
		protected virtual void PingIPv6SearchV3Thread(object state)
		{
			try
			{
				SnmpSetting snmpSetting = (SnmpSetting)state;

				Snmp snmpSearching = new Snmp((int)snmpSetting.Port, snmpSetting.RetryCount, 0, 1, snmpSetting.SessionTime);

				DeviceNetDescription existDevice = null;

				existDevice = snmpSearching.PingExistDevice(snmpSetting.PingSettingIPv6.IPAddress, snmpSetting.Verison3Setting.UserName, snmpSetting.Verison3Setting.ContextName);
				if(existDevice != null)
				{
					//検索対象の機器が見つかった場合
					SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();

					searchDeviceEventArgs.SearchDeviceInfo = new SearchDeviceInfo();
                    searchDeviceEventArgs.SearchDeviceInfo.IPAddress = existDevice.IPAddress;
                    searchDeviceEventArgs.SearchDeviceInfo.MacAddress = existDevice.MacAddress;

                    searchDeviceEventArgs.EndFlg = false;
					
					this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
				}
			}
			finally
			{
				this.m_ThreadFlg = false;

				SearchDeviceEventArgs searchDeviceEventArgs = new SearchDeviceEventArgs();
				searchDeviceEventArgs.EndFlg = true;
				this.EventSearchDeviceEvent(this, searchDeviceEventArgs);
			}
		}
	}
}
