using System;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DevRptExtNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library
{
    /// <summary>
    /// Device Message transmitting and receiving class
    /// </summary>
    internal class DevReqManager
    {
        // Message names of messages used to register for reception
        /// <summary>
        /// Message names of Device request
        /// </summary>
        public const string MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO = "DevRptExtNotifyConnectionResultInfo";

        // Event handler
        /// <summary>
        /// Custom Control SSO connection handler of Device
        /// </summary>
        private NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfoEvent;

        // Communication settings (internal)
        /// <summary>
        /// Device Communication setting (internal)
        /// </summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting = null;

        // Receiving management class with overall device (internal)
        /// <summary>
        /// Receive management (internal)
        /// </summary>
        private MainReceiveManager m_ReceiveMain = null;

        // Data class for log
        /// <summary>
        /// Log information objects (internal)
        /// </summary>
        private MFPLogInfo m_MFPLogInfo = null;

        // Event registration information (internal)
        /// <summary>
        /// Information about the event to register (internal)
        /// </summary>
        private DevReqEventDataList m_EventDataList = null;

        // Events
        /// <summary>
        /// Custom Control SSO connection event of device
        /// </summary>
        public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo
        {
            // Synchronized takes a lock on the instance, so concurrent subscribe and unsubscribe
            // calls cannot lose a handler in the delegate combine.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { EventNotifyConnectionResultInfoEvent += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { EventNotifyConnectionResultInfoEvent -= value; }
        }

        /// <summary>
        /// Constructor of the DevReqManager class
        /// </summary>
        public DevReqManager()
        {
            // Retrieve object receiving management Singleton class objects in (m_ReceiveMain) fiment
            this.m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            // Initialize the (m_EventDataList) field with information about events to register.
            this.m_EventDataList = new DevReqEventDataList();

            // Representing Event registration information (message name, message type, handler) in the Add method.
            this.m_EventDataList.Add(DevReqManager.MSGNAME_REQEXTNOTIFYCONNECTIONRESULTINFO,
                                     MessageInfo.enumMessageType.DevRpt,
                                     new DevRptMessageEventHandler(OnEventNotifyConnectionResultInfo));
        }

        /// <summary>
        /// Create a dummy object to create the initial operation of the message implementation of the cache.
        /// </summary>
        public void CreateCache()
        {
            // Initializing messages & Set required fields
            DevRptExtNotifyConnectionResultInfo Report =
                new DevRptExtNotifyConnectionResultInfo();
            // FunctionVersion is filled before the serialize and deserialize round trip runs. That
            // round trip happens here so that the first real report does not pay the serializer
            // setup cost.
            Report.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();

            // Create a dummy instance that serialized and deserialized
            Report.XmlDeserialize(Report.XmlSerialize());
        }

        /// <summary>
        /// Receive event control start
        /// </summary>
        /// <param name="addressInfo">Device address information</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
			// Set the callback to receive the event, the received event information as an argument. Send the SetDevReqCallBack method.
			m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress,
											GetReceiveSetting(),
											m_EventDataList.ToArray(),
											addressInfo.MacAddress);
			// The callback is already registered before this block. If any event registration
			// fails, Stop undoes both the events and the callback, then the original exception is
			// rethrown.
			try
			{
                // Set events to receive
				foreach (DevReqEventData eventData in m_EventDataList)
				{
					// One receive event is registered per entry in m_EventDataList, keyed by the
					// device IP address.
					m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress,
																					eventData));
				}
			}
			catch
			{
				// Stop also runs RemoveEvent for entries that were never set, so it relies on
				// RemoveEvent accepting such entries.
				StopReceiveEventControl(addressInfo);
				throw;
			}
        }

        /// <summary>
        /// Receive event control completion
        /// </summary>
        /// <param name="addressInfo">Device address information</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // Setting out the event to receive
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                // Events are removed before the callback is deleted, which is the reverse of the
                // order used in StartReceiveEventControl.
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress,
                                                                                    eventData));
            }

            // Removing the callback to receive event information is passed as the argument. Send the DeleteDevReqCallBack method.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress,
                                                GetReceiveSetting(),
                                                m_EventDataList.ToArray());
        }

        /// <summary>
        /// Event receiving method (Custom Control SSO connection)
        /// If you want to output a log information, this method must kick from receiving manager.
        /// </summary>
        /// <param name="sender">Instance of a class that generated the event</param>
        /// <param name="e">Received message Event class</param>
        public void OnEventNotifyConnectionResultInfo(Object sender, DevReportEventArgs e)
        {
            //Convert the data of the reporting-sourced messages class specific for each message. 
            //(In this case, convert the received message data into DevRptExtNotifyConnectionResultInfo class.)
            //Convert all the data that is required by the handler.
            //Execute the handler.
            DevExtNotifyConnectionResultInfoEventArgs args = new DevExtNotifyConnectionResultInfoEventArgs();
            // Any exception is logged and not rethrown, both from parsing the report and from
            // application handlers, so the receiving manager never sees it.
            try
            {
                args.IPAddress = e.IPAddress;
                // If the message cannot be deserialized, the handler is not called for this
                // report.
                args.Report =
                    new DevRptExtNotifyConnectionResultInfo().XmlDeserialize(e.Report.Message);

                // Execute the event handler. 
                EventNotifyConnectionResultInfoEvent(this, args);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Accessor to set the settings for the common library
        /// </summary>
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting or a null LogInfo leaves the current Logger in place.
                if (value == null)
                {
                    return;
                }

                if (value.LogInfo == null)
                {
                    return;
                }

                // A MaxSize of 0 selects the Logger constructor that takes no size limit.
                if (value.LogInfo.MaxSize == 0)
                {
                    this.m_ReceiveMain.Logger =
                        new Logger(value.LogInfo.OutputFolder,
                                   value.LogInfo.OutputType);
                }
                else
                {
                    this.m_ReceiveMain.Logger =
                        new Logger(value.LogInfo.OutputFolder,
                                   value.LogInfo.OutputType,
                                   value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// Setting the Device Communication
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // This must be set before Start or Stop is called, because GetReceiveSetting and
                // GetReceiveEventInfo read it without a null check.
                this.m_DeviceCommunicationSetting = value;
            }
        }
        /// <summary>
        /// Log Object accessor
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                this.m_MFPLogInfo = value;
            }
        }
        /// <summary>
        /// Generate the class of the receive configuration information
        /// </summary>
        /// <returns>Receive configuration information class object</returns>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting
                = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath =
                this.m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            receiveSetting.ClientCertificateRequired =
                this.m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
            // Convert.ToUInt16 throws OverflowException for a port outside 0 to 65535.
            receiveSetting.Port =
                Convert.ToUInt16(this.m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl =
                this.m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout =
                this.m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout =
               this.m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

            return receiveSetting;
        }
        /// <summary>
        /// Creates an object of the receiving event information class
        /// </summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="eventData">Event information</param>
        /// <returns>Receiving event information class object</returns>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress,
                                                     DevReqEventData eventData)
        {
            // Set the event to receive information. Pass the event to receive information (collection) with the IReceiveEventNotice.SetEvent method arguments.
            // The following properties of the event class to receive configuration information: Required.
            // ① Device address
            // ② port (port used for the receive callback server)
            // ③ Functional Version
            // ④ The name of the event message ( "Device Input Report" message name)
            // ⑤ Event handler instance to handle the events of the message name
            ReceiveEventInfo receiveInfo = new ReceiveEventInfo();
            receiveInfo.Address = ipAddress;
            // The listen port is the same port the receive callback server uses.
            receiveInfo.ListenPort = this.m_DeviceCommunicationSetting.ReceiveSetting.Port;
            // The receive library has its own FunctionVersion type, so the fields are copied
            // across one by one.
            receiveInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveInfo.FunctionVersion.ApplicationType = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveInfo.FunctionVersion.Major = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveInfo.FunctionVersion.Minor = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveInfo.FunctionVersion.Special = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveInfo.MessageName = eventData.MessageName;
            // The handler here is the DevRptMessageEventHandler delegate registered in the
            // constructor.
            receiveInfo.Event = eventData.EventHandlerObject;

            return receiveInfo;
        }
    }
}
