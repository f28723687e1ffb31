/*
 * Relays device Advertise and ByeBye notifications from an inner AdvertiseByeBye receiver to
 * subscribers of this class, tracing each one on the way. The constructor creates the receiver and
 * hooks its two events to private handlers. Those handlers log the device's addresses and then
 * re-raise the event with this manager as sender. InitCommonLibrarySetting builds the log settings
 * that every trace call shares, and until it runs m_MFPLogInfo is null. Start, stop and the two
 * properties pass through to the receiver, and any exception is wrapped, logged as fatal and
 * rethrown.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// This class deals with the reception of the multicast packet notified by Advertise and ByeBye.
    /// </summary>
    public class AdvertiseByeByeManager
    {
        /// <summary>
        /// This EventHandler is notified by Advertise.
        /// </summary>
        public event AdvertiseEventHandler    EventAdvertise;

        /// <summary>
        /// This EventHandler is notified by ByeBye.
        /// </summary>
        public event ByeByeEventHandler       EventByeBye;

        /// <summary>
        /// Created once in the constructor and kept for the object's life; its events are
        /// subscribed only there, so each notification reaches this class exactly once.
        /// </summary>
        private AdvertiseByeBye               m_AdvertiseByeBye;
        /// <summary>
        /// Shared by every trace call in this class; it stays null until InitCommonLibrarySetting
        /// succeeds.
        /// </summary>
        private MFPLogInfo                    m_MFPLogInfo;

        /// <summary>
        /// Constructor.
        /// </summary>
        public AdvertiseByeByeManager()
        {
            try {
                this.m_AdvertiseByeBye               = new AdvertiseByeBye();

                // Every notification passes through OnEventAdvertise or OnEventByeBye before it
                // reaches external subscribers.
                this.m_AdvertiseByeBye.EventAdvertise += new AdvertiseEventHandler(this.OnEventAdvertise);
                this.m_AdvertiseByeBye.EventByeBye    += new ByeByeEventHandler   (this.OnEventByeBye);
            }catch( System.Exception ex ){
                // m_MFPLogInfo has not been assigned yet inside the constructor, so this fatal
                // trace is given null log settings.
                SDKLibraryException  sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public AdvertiseByeByeManager(bool isIPv6) : this()
        {
            // The parameterless constructor runs first through this(), so the receiver already
            // exists here; this sets the flag directly and skips the stop call that the IsIPv6
            // setter makes.
            this.m_AdvertiseByeBye.IsIPv6 = isIPv6;
        }

        /// <summary>
        /// Store settings of common libraries.
        /// </summary>
        public void InitCommonLibrarySetting(DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting) {
            // The checks run from the outer object inward, and the first null found names its path
            // in the exception, so nested members are never dereferenced while null.
            if(commonLibrarySetting == null) {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if(commonLibrarySetting.LogInfo == null) {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if(commonLibrarySetting.LogInfo.OutputFolder == null) {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType is a plain int, so Enum.IsDefined rejects any number that is not a
            // declared SDKLogLevel member before it reaches MFPLogInfo. MaxSize is not
            // range-checked.
            if(!Enum.IsDefined(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKLogLevel), commonLibrarySetting.LogInfo.OutputType)) {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try {
                this.m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, "AdvertiseByeByeManager", commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);

                // Start processing
                SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // Writes the whole serialized setting to the log, so the configuration in use is
                // recorded next to later traces.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
            }catch( System.Exception ex ){
                SDKLibraryException  sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Start processing for receiving multicast packets
        /// </summary>
        public void StartReceiveEventControl()
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            try {
                // Any failure from the receiver comes back to the caller as an SDKLibraryException
                // after a fatal trace.
                this.m_AdvertiseByeBye.StartReceiveEventControl();
            }catch( System.Exception ex ){
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }
        /// <summary>
        /// Stop processing for receiving multicast packets
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            try {
                this.m_AdvertiseByeBye.StopReceiveEventControl();
            }catch( System.Exception ex ){
                SDKLibraryException  sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }
        /// <summary>
        /// Prosess to receive multicast packets.
        /// </summary>
        private void OnEventAdvertise(object sender, AdvertiseEventArgs e)
        {
            SDKTrace.Trace("The EventAdvertise was received. ", m_MFPLogInfo);
            // With no subscribers the notification is dropped after one trace line, and the device
            // details are never logged.
            if(this.EventAdvertise == null) {
                SDKTrace.Trace("The response processing is not registered.", m_MFPLogInfo);
                return;
            }

            // A null argument or missing SearchDeviceInfo only skips the detail logging; e is
            // still forwarded unchanged below.
            if((e != null) && (e.SearchDeviceInfo != null)) {
                String wInfoStr = "IPAddress is ";
                if(e.SearchDeviceInfo.IPAddress != null) {
                    wInfoStr += e.SearchDeviceInfo.IPAddress;
                } else {
                    wInfoStr += "null";
                }

                wInfoStr += ". MacAddress is ";
                if(e.SearchDeviceInfo.MacAddress != null) {
                    wInfoStr += e.SearchDeviceInfo.MacAddress;
                } else {
                    wInfoStr += "null";
                }
                wInfoStr += ". ";

                wInfoStr += ". DeviceDescriptionURI is ";
                if(e.DeviceDescriptionURI != null) {
                    wInfoStr += e.DeviceDescriptionURI;
                } else {
                    wInfoStr += "null";
                }
                wInfoStr += ". ";
                SDKTrace.Trace(wInfoStr, m_MFPLogInfo);
             }

            // Subscribers get this manager as sender, not the inner receiver that raised the
            // event.
            this.EventAdvertise(this, e);
        }
        private void OnEventByeBye(object sender, ByeByeEventArgs e)
        {
            SDKTrace.Trace("The EventByeBye was received. ", m_MFPLogInfo);
            if(this.EventByeBye == null) {
                string message = "The response processing is not registered. ";
                SDKTrace.Trace(message, m_MFPLogInfo);
                return;
            }

            // Builds the same address line as OnEventAdvertise, but without a device description
            // URI.
            if((e != null) && (e.SearchDeviceInfo != null)) {
                String wMessage = "IPAddress is ";
                if(e.SearchDeviceInfo.IPAddress != null) {
                    wMessage += e.SearchDeviceInfo.IPAddress;
                } else {
                    wMessage += "null";
                }

                wMessage += ". MacAddress is ";
                if(e.SearchDeviceInfo.MacAddress != null) {
                    wMessage += e.SearchDeviceInfo.MacAddress;
                } else {
                    wMessage += "null";
                }
                wMessage += ". ";
                SDKTrace.Trace(wMessage, m_MFPLogInfo);
            }

            // Forwarded even when e or its SearchDeviceInfo is null, just as in the Advertise
            // path.
            this.EventByeBye(this, e);
        }

        #region [Property]
        public bool IsIPv6 {
            get { return m_AdvertiseByeBye.IsIPv6; }
            // Setting the value always stops reception first, and nothing here restarts it, so
            // callers must call StartReceiveEventControl again to resume with the new address
            // family.
            set { m_AdvertiseByeBye.StopReceiveEventControl();m_AdvertiseByeBye.IsIPv6 = value;}
        }
        public bool IsSiteLocal {
            get { return m_AdvertiseByeBye.IsSiteLocal; }
            // Like IsIPv6, this stops reception before applying the value, and a new
            // StartReceiveEventControl call is needed afterwards.
            set { m_AdvertiseByeBye.StopReceiveEventControl();m_AdvertiseByeBye.IsSiteLocal = value;}
        }
        #endregion

    } // end of 'AdvertiseByeByeManager'
}
