/*
 * Routes device requests and reports that arrive on listening ports to application handlers.
 * MainReceiveManager keeps one DevReqManager per port, and each one wraps a base-layer manager
 * whose callbacks are registered once per message name, address and port. When a message arrives,
 * OnDevReqExt or OnDevRptExt builds a ReceiveEventInfo key from the sender's address, the port,
 * the message name and the function version. It then asks the shared ReceiveEventInfoList
 * singleton for a handler, falling back to an entry stored under the any-device address. A found
 * handler runs through EventNotify; for requests, its Response becomes the reply, while a missing
 * handler or an exception yields an error reply built from the request's own tag names. Handlers
 * are stored in ReceiveEventInfoList separately from registering the callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;

using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using Logger = DRADEVIO.OpenAPISDK.CommonLibrary.Logging.Logger;

using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;

#region COMMON_NAMESPACE

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS
{
	/// <summary>
    /// Device Function Version information.
    /// クラス: FunctionVersion (外部公開)
	/// </summary>
	public class FunctionVersion
	{
		#region Public Method

        /// <summary>
        /// Class FunctionVersion clone method.
        /// </summary>
        /// <returns>FunctionVersion class.</returns>
		public FunctionVersion Clone()
		{
			// Builds a new instance field by field; all four values are strings, so later property
			// changes on either object do not affect the other.
			FunctionVersion functionVersion = new FunctionVersion();
			functionVersion.ApplicationType = m_ApplicationType;
			functionVersion.Major = m_Major;
			functionVersion.Minor = m_Minor;
			functionVersion.Special = m_Special;
			return functionVersion;
		}

        /// <summary>
        /// Compare method of FunctionVersion class
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>True if matches, otherwise false.</returns>
		public bool Equals( FunctionVersion obj )
		{
			// A null argument never matches. For a non-null argument, each of its properties that
			// is null is skipped, so null acts as a wildcard: an argument with only Major "1" set
			// equals any instance whose Major is "1". The comparison is therefore not symmetric;
			// ReceiveEventInfoList calls it on the stored version with the incoming version as
			// argument.
			if(obj != null)
			{
				// Equals is called on the argument's string with this instance's field as its
				// parameter, so a null field here fails against a non-null argument value.
				if((obj.ApplicationType != null) && (!obj.ApplicationType.Equals(m_ApplicationType)))
				{
					return false;
				}
				if((obj.Major != null) && (!obj.Major.Equals(m_Major)))
				{
					return false;
				}
				if((obj.Minor != null) && (!obj.Minor.Equals(m_Minor)))
				{
					return false;
				}
				if((obj.Special != null) && (!obj.Special.Equals(m_Special)))
				{
					return false;
				}
			}
			else
			{
				return false;
			}

			// Reached only when every non-null property of the argument matched.
			return true;
		}

		#endregion

		#region Public Properties

		/// <summary>
        /// Get / Set ApplicationType property.
		/// </summary>
		public string ApplicationType
		{
			get
			{
				return m_ApplicationType;
			}
			set
			{
				m_ApplicationType = value;
			}
		}

		/// <summary>
        /// Get / Set Major property.
		/// </summary>
		public string Major
		{
			get
			{
				return m_Major;
			}
			set
			{
				m_Major = value;
			}
		}

		/// <summary>
        /// Get / Set Minor property.
		/// </summary>
		public string Minor
		{
			get
			{
				return m_Minor;
			}
			set
			{
				m_Minor = value;
			}
		}

		/// <summary>
        /// Get / Set Special property.
		/// </summary>
		public string Special
		{
			get
			{
				return m_Special;
			}
			set
			{
				m_Special = value;
			}
		}
		#endregion

		#region Private field
        /// <summary>
        /// Backing fields start as null, so a freshly created FunctionVersion passed as the
        /// argument matches every instance.
        /// </summary>
        private string m_ApplicationType;
        private string m_Major;
        private string m_Minor;
        private string m_Special;
		#endregion
	}
}

#endregion

#region RECEIVE_MESSAGE_LIBRARY_NAMESPACE

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    #region FunctionVersionManager Class

    /// <summary>
    /// FunctionVersion管理クラス。
    /// </summary>
    internal class FunctionVersionManager
    {
        #region Enum
        /// <summary>
        /// Undefine is zero, the default value of the enum.
        /// </summary>
        public enum EnumVersion
        {
            Undefine = 0,
            V1_0 = 1,
            V1_1 = 2,
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Both parts start null, and nothing in the class assigns them again.
        /// </summary>
        public FunctionVersionManager()
        {
            m_Major = null;
            m_Minor = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// The function version.
        /// バージョンを返す。
        /// </summary>
        public FunctionVersionManager.EnumVersion Version
        {
            get
            {
                // Compares strings by value: only Major "1" with Minor "0" maps to V1_0, and null
                // parts or any other pair, such as "1" and "1", give Undefine.
                if (m_Major == "1" && m_Minor == "0")
                {
                    return FunctionVersionManager.EnumVersion.V1_0;
                }
                return FunctionVersionManager.EnumVersion.Undefine;
            }
        }
        #endregion

        #region Private field
        private string m_Major;
        private string m_Minor;
        #endregion
    }

    #endregion

    #region DevRequestEventArgs Class
    /// <summary>
    /// デバイス要求メッセージのイベント情報を表現するクラス。
    /// </summary>
    public class DevRequestEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request, copied from the base layer's device info.
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Created empty by the constructor; the receiver fills Message and passes the incoming
        /// attachment stream in FileStream.
        /// </summary>
        public OpenAPIMessage Request;

        /// <summary>
        /// Created empty so a handler can write into it directly; after the handler returns, its
        /// Message, FileStream and ContentID become the reply sent to the device.
        /// </summary>
        public OpenAPIMessage Response;

        public DevRequestEventArgs()
        {
            Request = new OpenAPIMessage();
            Response = new OpenAPIMessage();
        }
    }
    #endregion

    #region DevReportEventArgs Class
    /// <summary>
    /// デバイス報告メッセージのイベント情報を表現するクラス。
    /// </summary>
    public class DevReportEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the reporting device.
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Created empty; the receiver fills only Message, and reports produce no reply.
        /// </summary>
        public OpenAPIMessage Report;

        public DevReportEventArgs()
        {
            Report = new OpenAPIMessage();
        }
    }

    #endregion

    #region DevReqManager Class

    /// <summary>
    /// Per-port adapter between the base-layer request manager and the application's handlers. It
    /// remembers which message name, address and port combinations already have a base-layer
    /// callback. Its two callbacks look up handlers in the shared ReceiveEventInfoList each time a
    /// message arrives, so handlers can be added or removed there without re-registering callbacks.
    /// </summary>
    internal class DevReqManager : IDisposable
    {
        #region Const
        /// <summary>
        /// Sentinel address. Registering under it adds a callback without a device filter, and
        /// GetEvent falls back to entries stored under it when no entry matches the sender's own
        /// address.
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
        #endregion

        #region Constructor
        /// <summary>
        /// The port given here becomes the ListenPort of every lookup key the callbacks build;
        /// MainReceiveManager creates one instance per ReceiveSetting port, so this matches the
        /// port used when registering.
        /// </summary>
        public DevReqManager(int listenPort)
        {
            m_ListenPort = listenPort;
            m_DevReqManager = new DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager();
            // Same singleton that MainReceiveManager exposes, so handlers stored there are visible
            // to this instance's callbacks.
            m_ReceiveEventInfoList = ReceiveEventInfoList.GetInstance();
            // Synchronized wrapper; SetDevReqCallBack and DeleteDevReqCallBack also lock its
            // SyncRoot so that their check-then-add and remove steps happen as one unit.
            m_DevReqManagerEventListCopy = ArrayList.Synchronized(new ArrayList());
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Base-layer callback for report messages. It builds a lookup key from the sender's
        /// address, this manager's port, the message name and the four version parts converted with
        /// ToString, then notifies the handler if one is found. When none is found, the report is
        /// dropped without any reply, because the handler type returns nothing.
        /// </summary>
        private void OnDevRptExt(object sender, DevReqCallbackArg e)
        {
            // デバイス報告の場合
            ReceiveEventInfo retEventInfo = new ReceiveEventInfo();
            retEventInfo.Address = e.DeviceInfo.IPAddress;
            retEventInfo.ListenPort = this.m_ListenPort;
            retEventInfo.MessageName = e.OpenAPIMsgName;
            retEventInfo.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The registry compares versions as strings, so each part is converted; all four are
            // set, which means a stored entry must match every part it defines, and a stored part
            // left null fails against these set values.
            retEventInfo.FunctionVersion.ApplicationType = e.FunctionVersion.ApplicationType.ToString();
            retEventInfo.FunctionVersion.Major = e.FunctionVersion.Major.ToString();
            retEventInfo.FunctionVersion.Minor = e.FunctionVersion.Minor.ToString();
            retEventInfo.FunctionVersion.Special = e.FunctionVersion.Special.ToString();

            // Returns the registered Event object: an exact-address entry is tried first, then an
            // ANY_DEVICE entry; null means no handler.
            object eventHandler = m_ReceiveEventInfoList.GetEvent(retEventInfo);
            if (eventHandler != null)
            {
                // レコードイベント通知
                EventNotify eventNotify = new EventNotify();
                DevReportEventArgs devReportEventArg = new DevReportEventArgs();
                devReportEventArg.IPAddress = e.DeviceInfo.IPAddress;

                devReportEventArg.Report.Message = e.OpenAPIMessageString;
                // The handler runs synchronously on the base layer's callback thread; the cast
                // inside EventNotify throws if the registered object is not a
                // DevRptMessageEventHandler, and nothing in this method catches it.
                eventNotify.DevReportNotify(eventHandler, devReportEventArg);
            }
        }

        /// <summary>
        /// Base-layer callback for request messages; the returned DevResponse is the reply to the
        /// device. With a handler, the reply is whatever the handler writes into Response. If the
        /// notification throws, or no handler is registered, an error reply echoing the request's
        /// tag names and version is built instead.
        /// </summary>
        private DevResponse OnDevReqExt(object sender, DevReqCallbackArg e)
        {
            // Starts empty; each branch below fills OpenAPIMessageString.
            DevResponse devResponse = new DevResponse();

            // デバイス要求の場合
            ReceiveEventInfo retEventInfo = new ReceiveEventInfo();
            retEventInfo.Address = e.DeviceInfo.IPAddress;
            retEventInfo.ListenPort = this.m_ListenPort;
            retEventInfo.MessageName = e.OpenAPIMsgName;
            retEventInfo.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            retEventInfo.FunctionVersion.ApplicationType = e.FunctionVersion.ApplicationType.ToString();
            retEventInfo.FunctionVersion.Major = e.FunctionVersion.Major.ToString();
            retEventInfo.FunctionVersion.Minor = e.FunctionVersion.Minor.ToString();
            retEventInfo.FunctionVersion.Special = e.FunctionVersion.Special.ToString();

            // Requests and reports share one registry and one key shape, so they are told apart
            // only by message name.
            object eventHandler = m_ReceiveEventInfoList.GetEvent(retEventInfo);
            if (eventHandler != null)
            {
                // The try covers the handler call and the copying of its Response, so any
                // exception, including a failed cast of the registered object, turns into the
                // error reply below.
                try
                {
                    // デバイス要求メッセージイベント通知
                    EventNotify eventNotify = new EventNotify();
                    DevRequestEventArgs devRequestEventArg = new DevRequestEventArgs();
                    devRequestEventArg.IPAddress = e.DeviceInfo.IPAddress;

                    devRequestEventArg.Request.Message = e.OpenAPIMessageString;
                    // The attachment stream reference is handed to the handler unchanged.
                    devRequestEventArg.Request.FileStream = e.AttachmentStream;

                    eventNotify.DevRequestNotify(eventHandler, devRequestEventArg);
                    // If the handler leaves Response untouched, these copy the nulls of the empty
                    // OpenAPIMessage into the reply.
                    devResponse.OpenAPIMessageString = devRequestEventArg.Response.Message;
                    devResponse.AttachStream = devRequestEventArg.Response.FileStream;
                    devResponse.ContentID = devRequestEventArg.Response.ContentID;
                }
                catch (Exception ex)
                {
                    // Default element used when the request's opening tag cannot be found.
                    string resultOpenTag = "<DevResExtxxxx xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\">";
                    // Derives the reply's opening tag from the request's. The text from
                    // "<m:DevReq" through the next ">" is taken, every "Req" becomes "Res" and
                    // every "m:" is removed, so "<m:DevReqSample>" becomes "<DevResSample>".
                    // Replace acts on the whole tag text, including any attributes.
                    int index = e.OpenAPIMessageString.IndexOf("<m:DevReq");
                    if (index > -1)
                    {
                        // Searching for ">" from the match position finds the end of that tag, and
                        // the length endIndex - index + 1 includes the ">" itself: a match at 10
                        // with ">" at 25 takes 16 characters.
                        int endIndex = e.OpenAPIMessageString.IndexOf(">", index);
                        if (endIndex > -1)
                        {
                            resultOpenTag = e.OpenAPIMessageString.Substring(index, endIndex - index + 1).Replace("Req", "Res").Replace("m:", "");
                        }
                    }

                    string resultCloseTag = "</DevResExtxxxx>";
                    // The closing tag is derived the same way, so "</m:DevReqSample>" becomes
                    // "</DevResSample>"; if either tag is missing, only that side falls back to
                    // its default.
                    index = e.OpenAPIMessageString.IndexOf("</m:DevReq");
                    if (index > -1)
                    {
                        int endIndex = e.OpenAPIMessageString.IndexOf(">", index);
                        if (endIndex > -1)
                        {
                            resultCloseTag = e.OpenAPIMessageString.Substring(index, endIndex - index + 1).Replace("Req", "Res").Replace("m:", "");
                        }
                    }

                    // In a regular C# string, "\\" is a single backslash, so each label follows a
                    // backslash. The type and method names come from the exception's TargetSite.
                    string exceptionMessage = string.Format("Application exception occurred:" +
                                                "\\Message: {0}" +
                                                "\\Source : {1}" +
                                                "\\Type   : {2}" +
                                                "\\Name   : {3}",
                                                 ex.Message,
                                                 ex.Source,
                                                 ex.TargetSite.DeclaringType.FullName,
                                                 ex.TargetSite.Name);
                    // Escapes <, >, &, quotes and apostrophes so the exception text cannot break
                    // the XML body it is inserted into.
                    exceptionMessage = System.Security.SecurityElement.Escape(exceptionMessage);
                    // Echoes the request's four version parts, then a Result with ResultInfo 2 and
                    // ErrorInfo Code 5, whose Description carries the escaped exception details.
                    string resultBody = string.Format("<FunctionVersion>" +
                                   "<ApplicationType>{0}</ApplicationType>" +
                                   "<Major>{1}</Major>" +
                                   "<Minor>{2}</Minor>" +
                                   "<Special>{3}</Special>" +
                                   "</FunctionVersion>" +
                                   "<Result>" +
                                   "<ResultInfo>2</ResultInfo>" +
                                   "<ErrorInfo>" +
                                   "<Code>5</Code>" +
                                   "<Description>{4}</Description>" +
                                   "</ErrorInfo>" +
                                   "</Result>",
                                  retEventInfo.FunctionVersion.ApplicationType,
                                  retEventInfo.FunctionVersion.Major,
                                  retEventInfo.FunctionVersion.Minor,
                                  retEventInfo.FunctionVersion.Special,
                                  exceptionMessage);
                    // Opening tag, body and closing tag are concatenated directly, with no XML
                    // declaration or other wrapper.
                    devResponse.OpenAPIMessageString = resultOpenTag + resultBody + resultCloseTag;
                }
            }
            else
            {
                // No handler matched, so the reply uses the same tag derivation as the exception
                // path.
                string resultOpenTag = "<DevResExtxxxx xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\">";
                int index = e.OpenAPIMessageString.IndexOf("<m:DevReq");
                if (index > -1)
                {
                    int endIndex = e.OpenAPIMessageString.IndexOf(">", index);
                    if (endIndex > -1)
                    {
                        resultOpenTag = e.OpenAPIMessageString.Substring(index, endIndex - index + 1).Replace("Req", "Res").Replace("m:", "");
                    }
                }

                string resultCloseTag = "</DevResExtxxxx>";
                index = e.OpenAPIMessageString.IndexOf("</m:DevReq");
                if (index > -1)
                {
                    int endIndex = e.OpenAPIMessageString.IndexOf(">", index);
                    if (endIndex > -1)
                    {
                        resultCloseTag = e.OpenAPIMessageString.Substring(index, endIndex - index + 1).Replace("Req", "Res").Replace("m:", "");
                    }
                }
                //バージョン情報を設定
                string responseMsgName = "UnknownMessage";
                string resultBody = string.Format("<FunctionVersion>" +
                                                "<ApplicationType>{0}</ApplicationType>" +
                                                "<Major>{1}</Major>" +
                                                "<Minor>{2}</Minor>" +
                                                "<Special>{3}</Special>" +
                                                "</FunctionVersion>" +
                                                "<Result>" +
                                                "<ResultInfo>2</ResultInfo>" +
                                                "<ErrorInfo>" +
                                                "<Code>5</Code>" +
                                                "<Description>{4}</Description>" +
                                                "</ErrorInfo>" +
                                                "</Result>",
                                               retEventInfo.FunctionVersion.ApplicationType,
                                               retEventInfo.FunctionVersion.Major,
                                               retEventInfo.FunctionVersion.Minor,
                                               retEventInfo.FunctionVersion.Special,
                                               responseMsgName);
                // Same result codes as the exception path; only the Description differs.
                devResponse.OpenAPIMessageString = resultOpenTag + resultBody + resultCloseTag;
            }
            return devResponse;
        }

        /// <summary>
        /// Applies the receive settings to the base-layer manager on every call, so the latest
        /// call's certificate, SSL and timeout values replace earlier ones for this port. Then, for
        /// each message, the (name, address, port) key is recorded and one base-layer callback is
        /// registered, unless the key is already recorded; in that case nothing is registered
        /// again.
        /// </summary>
        public void SetDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList, string macAddress)
        {
            m_DevReqManager.CertificateFile = receiveSetting.CertificateFilePath;
            m_DevReqManager.ClientCertificateRequired = receiveSetting.ClientCertificateRequired;
            m_DevReqManager.IsSSL = receiveSetting.Ssl;
            // Timeout goes to the callback timeout and KeepAliveTimeout to the keep-alive timeout,
            // both taken from the current settings.
            m_DevReqManager.SetCallBackTimeout(receiveSetting.Timeout);
            m_DevReqManager.SetKeepAliveTimeout(receiveSetting.KeepAliveTimeout);

            // The MAC address is carried only in this description, which is used for
            // device-specific registrations; ANY_DEVICE registrations do not use it.
            DeviceNetDescription niDesc = new DeviceNetDescription();
            niDesc.IPAddress = ipAddress;
            niDesc.MacAddress = macAddress;

            // The whole loop runs under the list's lock, so two concurrent calls cannot both see a
            // key as absent and register it twice.
            lock (m_DevReqManagerEventListCopy.SyncRoot)
            {
                foreach (MessageInfo messageInfo in messageInfoList)
                {
                    bool alreadyExists = false;
                    ReceiveEventInfo retEventInfo = new ReceiveEventInfo();
                    retEventInfo.Address = ipAddress;
                    retEventInfo.ListenPort = receiveSetting.Port;
                    retEventInfo.MessageName = messageInfo.MessageName;

                    // Duplicates are judged by message name, address and port only. Message type
                    // and function version play no part, so a second entry with the same name but
                    // a different type is skipped.
                    foreach (ReceiveEventInfo copyEventInfo in m_DevReqManagerEventListCopy)
                    {
                        // Equals is called on the new key's strings, so MessageName and the
                        // address must not be null.
                        if (retEventInfo.MessageName.Equals(copyEventInfo.MessageName)
                            && retEventInfo.Address.Equals(copyEventInfo.Address)
                            && retEventInfo.ListenPort.Equals(copyEventInfo.ListenPort))
                        {
                            alreadyExists = true;
                            break;
                        }
                    }
                    if (!alreadyExists)
                    {
                        m_DevReqManagerEventListCopy.Add(retEventInfo);
                    }
                    if (!alreadyExists)
                    {
                        // The message type selects the delegate: requests get OnDevReqExt, which
                        // returns a reply, and reports get OnDevRptExt, which returns nothing.
                        if (messageInfo.MessageType == MessageInfo.enumMessageType.DevReq)
                        {
                            DevReqHandler callback = new DevReqHandler(OnDevReqExt);
                            // Exact string comparison with the sentinel; any other address is
                            // registered together with the device description.
                            if (retEventInfo.Address.Equals(ANY_DEVICE))
                            {
                                //どのデバイスがきてももらえるように
                                m_DevReqManager.AddDevReqCallback(retEventInfo.MessageName, callback, retEventInfo.ListenPort);
                            }
                            else
                            {
                                m_DevReqManager.AddDevReqCallback(retEventInfo.MessageName, callback, niDesc, retEventInfo.ListenPort);
                            }
                        }
                        else if (messageInfo.MessageType == MessageInfo.enumMessageType.DevRpt)
                        {
                            // Report callbacks use the same AddDevReqCallback overloads,
                            // distinguished by the delegate type passed.
                            DevRptHandler callback = new DevRptHandler(OnDevRptExt);
                            if (retEventInfo.Address.Equals(ANY_DEVICE))
                            {
                                //どのデバイスがきてももらえるように
                                m_DevReqManager.AddDevReqCallback(retEventInfo.MessageName, callback, retEventInfo.ListenPort);
                            }
                            else
                            {
                                m_DevReqManager.AddDevReqCallback(retEventInfo.MessageName, callback, niDesc, retEventInfo.ListenPort);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reverses SetDevReqCallBack. For each message whose (name, address, port) key is
        /// recorded, the base-layer callback is removed with the overload that matches the address,
        /// and the key is dropped; names that were not recorded are ignored. Handlers stored in
        /// ReceiveEventInfoList are not touched here.
        /// </summary>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
        {
            // One probe key is reused for every message; only MessageName changes per iteration.
            ReceiveEventInfo retEventInfo = new ReceiveEventInfo();
            retEventInfo.Address = ipAddress;
            retEventInfo.ListenPort = receiveSetting.Port;

            ReceiveEventInfo copyEventInfo = null;

            // Only the IP address is set, because this method receives no MAC address.
            DeviceNetDescription niDesc = new DeviceNetDescription();
            niDesc.IPAddress = ipAddress;

            foreach (MessageInfo messageInfo in messageInfoList)
            {
                retEventInfo.MessageName = messageInfo.MessageName;
                copyEventInfo = null;

                // Matches on the same three fields that were used when the key was added.
                foreach (ReceiveEventInfo checkEventInfo in m_DevReqManagerEventListCopy)
                {
                    if (retEventInfo.MessageName.Equals(checkEventInfo.MessageName)
                        && retEventInfo.Address.Equals(checkEventInfo.Address)
                        && retEventInfo.ListenPort.Equals(checkEventInfo.ListenPort))
                    {
                        copyEventInfo = checkEventInfo;
                        break;
                    }
                }

                if (copyEventInfo != null)
                {
                    lock (m_DevReqManagerEventListCopy.SyncRoot)
                    {
                        if (retEventInfo.Address.Equals(ANY_DEVICE))
                        {
                            //どのデバイスがきてももらえるように
                            m_DevReqManager.DelDevReqCallback(retEventInfo.MessageName, retEventInfo.ListenPort);
                        }
                        else
                        {
                            m_DevReqManager.DelDevReqCallback(retEventInfo.MessageName, niDesc, retEventInfo.ListenPort);
                        }
                        // Removes the stored instance found above, not the probe key.
                        // ReceiveEventInfo does not override Equals, so ArrayList.Remove only
                        // removes the same reference.
                        m_DevReqManagerEventListCopy.Remove(copyEventInfo);
                    }
                }
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Refers to the shared singleton by default; assigning another list makes this instance's
        /// callbacks look up handlers there instead.
        /// </summary>
        public ReceiveEventInfoList ReceiveEventInfoList
        {
            get
            {
                return m_ReceiveEventInfoList;
            }
            set
            {
                m_ReceiveEventInfoList = value;
            }
        }
        /// <summary>
        /// Write-only; passes the logger straight to the base-layer manager.
        /// </summary>
        public Logger Logger
        {
            set
            {
                m_DevReqManager.Log = value;
            }
        }
        #endregion

        #region Private Files
        /// <summary>
        /// Base-layer manager created in the constructor and disposed together with this instance.
        /// </summary>
        private DRADEVIO.OpenAPISDK.BaseLayer.DevRequest.DevReqManager m_DevReqManager;
        private ReceiveEventInfoList m_ReceiveEventInfoList;
        /// <summary>
        /// Keys (message name, address, port) that already have a base-layer callback; used to
        /// avoid duplicate registrations and to decide what to remove.
        /// </summary>
        private ArrayList m_DevReqManagerEventListCopy;
        /// <summary>
        /// Fixed at construction and placed in every lookup key the callbacks build.
        /// </summary>
        private int m_ListenPort;
        #endregion

        /// <summary>
        /// Disposes only the base-layer manager; the recorded keys and the shared registry are left
        /// as they are.
        /// </summary>
        public void Dispose()
        {
            m_DevReqManager.Dispose();
        }
    }

    #endregion

    #region MainReceiveManagerSingleton Class

    /// <summary>
    /// Holds one MainReceiveManager, created when the type is initialised. The public constructor
    /// does nothing, and instances of this class carry no state.
    /// </summary>
    public class MainReceiveManagerSingleton
    {
        #region Private field
        private static MainReceiveManager singleton = new MainReceiveManager();
        #endregion

        #region Constructor
        public MainReceiveManagerSingleton()
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the same instance on every call. Callers that also construct MainReceiveManager
        /// directly get separate per-port managers but still share the same ReceiveEventInfoList.
        /// </summary>
        public static MainReceiveManager GetInstance()
        {
            return singleton;        
        }
        #endregion
    }

    #endregion

    #region MainReceiveManager Class

    /// <summary>
    /// Entry point for registering and removing receive callbacks. It keeps one DevReqManager per
    /// listen port, created on first use, and forwards each call to the manager for the setting's
    /// port.
    /// </summary>
    public class MainReceiveManager : IDisposable
    {
        #region Constructor
        public MainReceiveManager()
        {
            // Keyed by port; the ushort port from ReceiveSetting widens to int.
            m_DevReqManagers = new Dictionary<int, DevReqManager>();
            m_ReceiveEventInfoList = ReceiveEventInfoList.GetInstance();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Arguments are checked in order, so when several are null only the first is reported.
        /// This method throws ArgumentNullException, while DeleteDevReqCallBack throws the SDK's
        /// own exception type.
        /// </summary>
        public void SetDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList, string macAddress)
        {
            //存在チェック
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            else if (receiveSetting == null)
            {
                throw new ArgumentNullException("receiveSetting");
            }
            else if (messageInfoList == null)
            {
                throw new ArgumentNullException("messageInfoList");
            }

            //ポート毎にDevRequestManagerを生成する
            lock (((ICollection)m_DevReqManagers).SyncRoot)
            {
                DevReqManager devReqManager;
                if (!m_DevReqManagers.TryGetValue(receiveSetting.Port, out devReqManager))
                {
                    devReqManager = new DevReqManager(receiveSetting.Port);
                    //ログを渡す
                    devReqManager.Logger = m_Logger;
                    m_DevReqManagers.Add(receiveSetting.Port, devReqManager);
                }
            }
            // The indexer is read outside the lock; this class never removes dictionary entries,
            // so the key ensured above is still present.
            m_DevReqManagers[receiveSetting.Port].SetDevReqCallBack(ipAddress, receiveSetting, messageInfoList, macAddress);
        }

        /// <summary>
        /// Ports without a manager are ignored without error. Unlike SetDevReqCallBack, the whole
        /// forwarded call runs under the dictionary lock, so deletions on different ports run one
        /// at a time.
        /// </summary>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
        {
            //存在チェック
            if (ipAddress == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("ipAddress");
            }
            else if (receiveSetting == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("receiveSetting");
            }
            else if (messageInfoList == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("messageInfoList");
            }

            lock (((ICollection)m_DevReqManagers).SyncRoot)
            {
                if (m_DevReqManagers.ContainsKey(receiveSetting.Port))
                {
                    m_DevReqManagers[receiveSetting.Port].DeleteDevReqCallBack(ipAddress, receiveSetting, messageInfoList);
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read-only access to the shared singleton; applications store handlers here with SetEvent
        /// so the per-port callbacks can find them.
        /// </summary>
        public ReceiveEventInfoList ReceiveEventInfoList
        {
            get
            {
                return m_ReceiveEventInfoList;
            }
        }

        /// <summary>
        /// set logger.
        /// </summary>
        public Logger Logger
        {
            // Stored for managers created afterwards; see SetDevReqCallBack.
            set
            {
                m_Logger = value;
            }
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Grows by one entry per distinct port and does not shrink, even after all callbacks for a
        /// port are deleted.
        /// </summary>
        private Dictionary<int, DevReqManager> m_DevReqManagers;
        private ReceiveEventInfoList m_ReceiveEventInfoList;
        private Logger m_Logger;
        #endregion
        
        /// <summary>
        /// Disposes each per-port manager; the dictionary entries themselves are kept.
        /// </summary>
        public void Dispose()
        {
            foreach (DevReqManager devReqManager in m_DevReqManagers.Values)
            {
                devReqManager.Dispose();
            }
        }
    }
    #endregion

    #region ReceiveEventInfo class
    /// <summary>
    /// 受信イベント情報を表現するクラス
    /// </summary>
    public class ReceiveEventInfo
    {
        #region Public Method
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>ReceiveEventInfo クラス</returns>
        public ReceiveEventInfo Clone()
        {
            // Strings and the Event reference are shared with the original, while FunctionVersion
            // is copied with its own Clone so the two keys' versions can change independently.
            ReceiveEventInfo clone = new ReceiveEventInfo();
            if (m_Address != null) clone.Address = m_Address;
            clone.ListenPort = m_ListenPort;
            if (m_MessageName != null) clone.MessageName = m_MessageName;
            // The null test reads the property, which returns the same field that is cloned.
            if (FunctionVersion != null) clone.FunctionVersion = m_FunctionVersion.Clone();
            if (m_Event != null) clone.Event = m_Event;
            return clone;
        }
        #endregion

        #region Private field
        private string m_Address;
        private int m_ListenPort;
        private string m_MessageName;
        private IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Holds the handler object that GetEvent returns; EventNotify casts it to
        /// DevReqMessageEventHandler or DevRptMessageEventHandler, depending on which callback
        /// received the message.
        /// </summary>
        public object m_Event;
        #endregion

        #region Public Property
        /// <summary>
        /// Address プロパティ
        /// </summary>
        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                m_Address = value;
            }
        }
        /// <summary>
        /// ListenPort プロパティ
        /// </summary>
        public int ListenPort
        {
            get
            {
                return m_ListenPort;
            }
            set
            {
                m_ListenPort = value;
            }
        }
        /// <summary>
        /// MessageName プロパティ
        /// </summary>
        public string MessageName
        {
            get
            {
                return m_MessageName;
            }
            set
            {
                m_MessageName = value;
            }
        }
        /// <summary>
        /// FunctionVersion プロパティ
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Entries stored with SetEvent need a non-null version, because SetEvent, GetEvent and
            // RemoveEvent call Equals on the stored version.
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// Event プロパティ
        /// </summary>
        public object Event
        {
            get
            {
                return m_Event;
            }
            set
            {
                m_Event = value;
            }
        }
        #endregion
    }
    #endregion

    #region ReceiveEventInfoList class
    /// <summary>
    /// 受信イベントの管理をするクラス
    /// </summary>
    public class ReceiveEventInfoList
    {
        #region Member
        /// <summary>
        /// Entries per listen port. Each list is a synchronized ArrayList created by SetEvent and
        /// dropped by RemoveEvent once it becomes empty.
        /// </summary>
        private Dictionary<int, ArrayList> m_List;
        #endregion
        #region Private field
        /// <summary>
        /// Created at type initialisation; the private constructor keeps this the only instance.
        /// </summary>
        private static ReceiveEventInfoList singleton = new ReceiveEventInfoList();
        #endregion
        #region Public method
        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        /// <returns>インスタンス</returns>
        public static ReceiveEventInfoList GetInstance()
        {
            return singleton;        
        }
        #endregion
        #region Constructor
        /// <summary>
        /// ReceiveEventInfoList のデフォルト コンストラクタ
        /// </summary>
        private ReceiveEventInfoList()
        {
            m_List = new Dictionary<int, ArrayList>();
        }
        #endregion
        #region Public Method

        /// <summary>
        /// 引数で指定したイベントキー情報の受信イベント情報が存在するかを確認する
        /// </summary>
        /// <param name="info">イベントキー情報</param>
        /// <returns>存在する場合はtrue,それ以外はfalse</returns>
        public bool EventExist(ReceiveEventInfo info)
        {
            // Checks only port, message name and address, not the function version, so it returns
            // true if any version is registered for that pair. The == operator on strings compares
            // by value and treats two nulls as equal.
            if (!m_List.ContainsKey(info.ListenPort))
            {
                return false;
            }
            else
            {
                ArrayList copyList = m_List[info.ListenPort];
                lock (copyList.SyncRoot)
                {
                    foreach (ReceiveEventInfo copyInfo in copyList)
                    {
                        if ((copyInfo.ListenPort == info.ListenPort)
                            && (copyInfo.MessageName == info.MessageName)
                            && (copyInfo.Address == info.Address))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 受信イベント情報を登録する
        /// </summary>
        /// <param name="info">受信イベント情報</param>
        /// <returns>正常終了時はtrue,それ以外はfalse</returns>
        public bool SetEvent(ReceiveEventInfo info)
        {
            // Locks the dictionary first, then the port's list; GetEvent and RemoveEvent take the
            // same order, so none of them can hold one lock while waiting for the other in
            // reverse.
            lock (((ICollection)m_List).SyncRoot)
            {
                ArrayList retList;
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    m_List.Add(info.ListenPort, ArrayList.Synchronized(new ArrayList()));
                }
                retList = m_List[info.ListenPort];

                lock (retList.SyncRoot)
                {
                    //検索
                    foreach (ReceiveEventInfo copyInfo in retList)
                    {
                        // A duplicate has the same address, message name and an equal version for
                        // the port. The stored version is the receiver of Equals, so null parts in
                        // the new entry's version act as wildcards. For example, with a stored
                        // Major "1" and Minor "0", a new entry whose version has only Major "1"
                        // set is rejected.
                        if ((copyInfo.Address == info.Address)
                            && (copyInfo.MessageName == info.MessageName)
                            && (copyInfo.FunctionVersion.Equals(info.FunctionVersion))
                            )
                        {
                            //受付イベント情報と、バージョンが一致するものが存在する
                            return false;
                        }
                    }

                    //追加
                    retList.Add(info);
                }
            }
            // Reached only after the add; a duplicate returns false from inside the loop and
            // leaves the list unchanged.
            return true;
        }

        /// <summary>
        /// 引数で指定したイベントキー情報の受信イベント情報を取得する
        /// </summary>
        /// <param name="info">イベントキー情報</param>
        /// <returns>受信イベント情報</returns>
        public object GetEvent(ReceiveEventInfo info)
        {
            // Lookups run on receive threads while registrations may change the same list, so the
            // dictionary and the port's list are locked in the same order as SetEvent.
            lock (((ICollection)m_List).SyncRoot)
            {
                ArrayList copyList;
                // An unknown port returns null without scanning anything.
                if (!m_List.TryGetValue(info.ListenPort, out copyList))
                {
                    return null;
                }

                lock (copyList.SyncRoot)
                {
                    foreach (ReceiveEventInfo copyInfo in copyList)
                    {
                        // Exact-address pass: the first entry in insertion order that matches
                        // address, name and version wins. The callbacks set all four version
                        // parts, so each part of the stored version must equal the incoming one.
                        if ((copyInfo.Address == info.Address)
                            && (copyInfo.MessageName == info.MessageName)
                            && (copyInfo.FunctionVersion.Equals(info.FunctionVersion)))
                        {
                            return copyInfo.Event;
                        }
                    }
                    //どのデバイスからの受け取るイベントも登録されているか
                    foreach (ReceiveEventInfo copyInfo in copyList)
                    {
                        // Fallback pass, reached only when no entry for the sender's own address
                        // matched. With entries for device A and for ANY_DEVICE under the same
                        // name and version, a message from A gets A's handler and a message from
                        // any other device gets the ANY_DEVICE handler.
                        if ((copyInfo.Address == DevReqManager.ANY_DEVICE)
                            && (copyInfo.MessageName == info.MessageName)
                            && (copyInfo.FunctionVersion.Equals(info.FunctionVersion)))
                        {
                            return copyInfo.Event;
                        }
                    }
                }
            }
            // Null when neither pass matched.
            return null;
        }

        /// <summary>
        /// 引数で指定したイベントキー情報の受信イベント情報を削除する
        /// </summary>
        /// <param name="info">イベントキー情報</param>
        public void RemoveEvent(ReceiveEventInfo info)
        {
            // Same lock order as SetEvent.
            lock (((ICollection)m_List).SyncRoot)
            {
                //情報なければ
                if (!m_List.ContainsKey(info.ListenPort))
                {
                    return;
                }

                ArrayList retList = m_List[info.ListenPort];

                lock (retList.SyncRoot)
                {
                    // The removal inside the foreach is followed at once by break, so the
                    // enumerator is never advanced after the list changes; only the first match is
                    // removed.
                    foreach (ReceiveEventInfo copyInfo in retList)
                    {
                        if ((copyInfo.Address == info.Address)
                            && (copyInfo.MessageName == info.MessageName)
                            && (copyInfo.FunctionVersion.Equals(info.FunctionVersion)))
                        {
                            retList.Remove(copyInfo);
                            break;
                        }
                    }
                    // Drops the port's entry once its last registration is gone, so Exists and
                    // EventExist then report the port as absent.
                    if (retList.Count == 0)
                    {
                        m_List.Remove(info.ListenPort);
                    }
                }
            }
        }

        /// <summary>
        /// True when the port has a list. Because empty lists are removed and a list is only
        /// created together with its first entry, this means at least one registration remains for
        /// that port.
        /// </summary>
        public bool Exists(int port)
        {
            lock (((ICollection)m_List).SyncRoot)
            {
                if (m_List.ContainsKey(port) && m_List.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

    }
    #endregion

    /// <summary>
    /// 設定を行います。
    /// </summary>
    public class Configuration
    {

    }

    /// <summary>
    /// OpenAPIMessageのクラス
    /// </summary>
    public class OpenAPIMessage
    {
        /// <summary>
        /// OpenAPIMessage格納string
        /// </summary>
        public string Message;

        /// <summary>
        /// Filestream格納クラス
        /// </summary>
        public System.IO.Stream FileStream;

        /// <summary>
        /// ContentID格納string
        /// </summary>
        public string ContentID;
    }

    /// <summary>
    /// Invokes one handler object by subscribing it to a private event, raising the event and
    /// unsubscribing again. The handler receives the handler object itself as sender. Since each
    /// call adds and removes the same delegate, an instance holds no subscriptions between calls.
    /// </summary>
    internal class EventNotify
    {
        #region Event
        /// <summary>
        /// デバイス要求メッセージイベントを表すデリゲート
        /// </summary>
        private event DevReqMessageEventHandler DevReqMessageEvent;

        /// <summary>
        /// デバイス報告メッセージイベントを表すデリゲート
        /// </summary>
        private event DevRptMessageEventHandler DevRptMessageEvent;
        #endregion
        
        #region Constructor
	
        /// <summary>
        /// EventNotify クラスの新しいインスタンスを初期化します。
        /// </summary>
        public EventNotify()
        {
        }
        #endregion

        #region Public_Method
		
        /// <summary>
        /// デバイス報告メッセージを通知する
        /// </summary>
        /// <param name="callback">叩くハンドラ</param>
        /// <param name="e">イベント情報</param>
        public void DevReportNotify(object callback, DevReportEventArgs e)
        {
            // The cast throws InvalidCastException before subscribing if the registered Event is
            // not a DevRptMessageEventHandler, so the event stays unchanged in that case.
            DevRptMessageEvent += (DevRptMessageEventHandler)callback;

            // Raised synchronously. An exception from the handler skips the unsubscribe below;
            // DevReqManager creates a fresh instance for every message.
            this.DevRptMessageEvent(callback, e);

            DevRptMessageEvent -= (DevRptMessageEventHandler)callback;
        }

        /// <summary>
        /// デバイス要求メッセージを通知する
        /// </summary>
        /// <param name="callback">叩くハンドラ</param>
        /// <param name="e">イベント情報</param>
        public void DevRequestNotify(object callback, DevRequestEventArgs e)
        {
            // Same pattern for requests; the handler fills e.Response, which the caller reads
            // after this returns.
            DevReqMessageEvent += (DevReqMessageEventHandler)callback;

            this.DevReqMessageEvent(callback, e);

            DevReqMessageEvent -= (DevReqMessageEventHandler)callback;
        }
		
        #endregion


    }
}
#endregion

#region DEVICE_COMMUNICATION_SETTING NAMESPACE

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
    /// ReceiveSetting を表すクラス。
	/// </summary>
	public class ReceiveSetting
	{
		#region Public Method

        /// <summary>
        /// Class ReceiveSetting clone method.
        /// </summary>
        /// <returns>ReceiveSetting class.</returns>
		public ReceiveSetting Clone()
		{
            // Copies all seven settings; ClientCertificateRequired is assigned through its field
            // rather than its property, with the same effect.
            ReceiveSetting receiveSetting = new ReceiveSetting();
			receiveSetting.Port = m_Port;
			receiveSetting.Ssl = m_Ssl;
			receiveSetting.CertificateFilePath = m_CertificateFilePath;
			receiveSetting.m_ClientCertificateRequired = m_ClientCertificateRequired;
			receiveSetting.SslDllFolderPath = m_SslDllFolderPath;
			receiveSetting.Timeout = m_Timeout;
            receiveSetting.KeepAliveTimeout = m_KeepAliveTimeout;
			return receiveSetting;
		}

        /// <summary>
        /// Class ReceiveSetting compare method.
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>True if matches, otherwise false.</returns>
		public bool Equals( ReceiveSetting obj )
		{
			// Port, Ssl, ClientCertificateRequired, Timeout and KeepAliveTimeout must match
			// exactly, while a null CertificateFilePath or SslDllFolderPath in the argument acts
			// as a wildcard, as in FunctionVersion.Equals.
			if(obj != null)
			{
				if(!obj.Port.Equals(m_Port))
				{
					return false;
				}
				if(!obj.Ssl.Equals(m_Ssl))
				{
					return false;
				}
				if((obj.CertificateFilePath != null) && (!obj.CertificateFilePath.Equals(m_CertificateFilePath)))
				{
					return false;
				}
				if(!obj.ClientCertificateRequired.Equals(m_ClientCertificateRequired))
				{
					return false;
				}
				if((obj.SslDllFolderPath != null) && (!obj.SslDllFolderPath.Equals(m_SslDllFolderPath)))
				{
					return false;
				}
				if(!obj.Timeout.Equals(m_Timeout))
				{
					return false;
				}
                if (!obj.KeepAliveTimeout.Equals(m_KeepAliveTimeout))
                {
                    return false;
                }
			}
			else
			{
				return false;
			}

			return true;
		}

		#endregion

		#region Public Properties

		/// <summary>
        /// Get / Set Port property.
		/// </summary>
		public ushort Port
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
        /// Get / Set Ssl property.
		/// </summary>
		public bool Ssl
		{
			get
			{
				return m_Ssl;
			}
			set
			{
				m_Ssl = value;
			}
		}

		/// <summary>
        /// Get / Set CertificateFilePath property.
		/// </summary>
		public string CertificateFilePath
		{
			get
			{
				return m_CertificateFilePath;
			}
			set
			{
				m_CertificateFilePath = value;
			}
		}

		/// <summary>
        /// Get / Set ClientCertificateRequired property.
		/// </summary>
		public bool ClientCertificateRequired
		{
			get
			{
				return m_ClientCertificateRequired;
			}
			set
			{
				m_ClientCertificateRequired = value;
			}
		}

		/// <summary>
        /// Get / Set SslDllFolderPath property.
		/// </summary>
		public string SslDllFolderPath
		{
			get
			{
				return m_SslDllFolderPath;
			}
			set
			{
				m_SslDllFolderPath = value;
			}
		}

		/// <summary>
        /// Get / Set Timeout property.
		/// </summary>
		public int Timeout
		{
			get
			{
				return m_Timeout;
			}
			set
			{
				m_Timeout = value;
			}
		}

        /// <summary>
        /// Get / Set KeepAliveTimeout property.
        /// </summary>
        public int KeepAliveTimeout
        {
            get
            {
                return m_KeepAliveTimeout;
            }
            set
            {
                m_KeepAliveTimeout = value;
            }
        }
		#endregion

		#region Private field
        /// <summary>
        /// Listening port; MainReceiveManager creates one DevReqManager for each distinct value,
        /// and it is also part of every registration key.
        /// </summary>
        private ushort m_Port;
        private bool m_Ssl;
        private string m_CertificateFilePath;
        private bool m_ClientCertificateRequired;
        private string m_SslDllFolderPath;
        /// <summary>
        /// DevReqManager.SetDevReqCallBack passes this to SetCallBackTimeout and KeepAliveTimeout
        /// to SetKeepAliveTimeout.
        /// </summary>
        private int m_Timeout;
        private int m_KeepAliveTimeout;
		#endregion
	}
}
#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Describes one message to register: its name, which becomes part of the registration and
    /// lookup keys, and its type, which selects the request or report callback.
    /// </summary>
    public class MessageInfo
    {
        /// <summary>
        /// DevReq messages receive a reply built from the handler's Response; DevRpt messages do
        /// not.
        /// </summary>
        public enum enumMessageType
        {
            DevReq,
            DevRpt
        }
        private string m_MessageName;
        private enumMessageType m_MessageType;

        /// <summary>
        /// MessageName プロパティ
        /// </summary>
        public string MessageName
        {
            get
            {
                return m_MessageName;
            }
            set
            {
                m_MessageName = value;
            }
        }

        /// <summary>
        /// MessageType プロパティ
        /// </summary>
        public enumMessageType MessageType
        {
            get
            {
                return m_MessageType;
            }
            set
            {
                m_MessageType = value;
            }
        }
    }
    /// <summary>
    /// デバイス要求メッセージイベントを表すデリゲート
    /// </summary>
    public delegate void DevReqMessageEventHandler(object sender, DevRequestEventArgs e);

    /// <summary>
    /// デバイス報告メッセージイベントを表すデリゲート
    /// </summary>
    public delegate void DevRptMessageEventHandler(object sender, DevReportEventArgs e);
}
