/*
 * Wraps one SearchDevice object, adding logging and exception conversion, and relays its search
 * events to outside subscribers. The constructor creates the SearchDevice and subscribes to its
 * event. InitCommonLibrarySetting validates the log settings and builds the MFPLogInfo that later
 * trace calls use; until it runs, those calls receive null. SearchDevice, IsSearchRunning and
 * SearchCancel forward to the inner object, and each converts any exception through the helper
 * into an SDKLibraryException before rethrowing. OnEventSearchDevice logs each event and re-raises
 * it with this manager as the sender.
 */
using System;
using System.Reflection;
using System.Timers;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// Manager class of SearchDevice.
    /// </summary>
    public class SearchDeviceManager
    {

        /// <summary>
        /// Notification of the event to Outside.
        /// </summary>
        private event SearchDeviceEventHandler m_eventHandler;


        /// <summary>
        /// SearchDevice Instance.
        /// </summary>
        private SearchDevice m_SearchDevice;


        /// <summary>
        /// Log information.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;




        /// <summary>
        /// Notification of the event to fail search device information.
        /// </summary>
        public event SearchDeviceEventHandler EventSearchDevice
        {
            add
            {
                // Subscriptions go to a private delegate field, so only this class can raise the
                // event; adding the same handler twice makes it run twice per event.
                m_eventHandler += value;
            }
            remove
            {
                m_eventHandler -= value;
            }
        }


        /// <summary>
        /// Instance creation for the SearchDeviceManager class.
        /// </summary>
        public SearchDeviceManager()
        {
            try
            {
                m_SearchDevice = new SearchDevice();
                // Because of this subscription, events from the inner search pass through
                // OnEventSearchDevice before any outside handler sees them.
                m_SearchDevice.EventSearchDevice += new SearchDeviceEventHandler(OnEventSearchDevice);
            }
            catch (Exception ex)
            {
                // m_MFPLogInfo has not been set while the constructor runs, so this fatal trace is
                // given null.
                SDKLibraryException target = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(target.Message, m_MFPLogInfo);
                throw target;
            }
        }


        /// <summary>
        /// Initialization.
        /// </summary>
        /// <param name="commonLibrarySetting">Parameter of Initialization.</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            #region parameter check

            // The checks run from the outer object inward, and the first null found is reported by
            // its path in the exception.
            if (commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }

            // Enum.IsDefined rejects an OutputType cast from an integer that matches no declared
            // SDKLogLevel member.
            if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            #endregion

            try
            {
                // Each call builds a new MFPLogInfo and replaces the previous one, so calling this
                // method again switches logging to the new folder, level and size.
                m_MFPLogInfo = new MFPLogInfo(
                    this,
                    Assembly.GetExecutingAssembly().GetName().Name, 
                    "SearchDeviceManager",
                    commonLibrarySetting.LogInfo.OutputType, 
                    commonLibrarySetting.LogInfo.OutputFolder,
                    commonLibrarySetting.LogInfo.MaxSize);
                
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // The whole setting object is written to the log as XML.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
            }
            catch (Exception ex)
            {
                SDKLibraryException target = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(target.Message, m_MFPLogInfo);
                throw target;
            }
        }


        /// <summary>
        /// Search device on the border of the specified IP address.
        /// </summary>
        /// <param name="searchDeviceSetting">Search device condition.</param>
        /// <returns>
        /// ResultStatus
        /// </returns>
        /// <remarks>
        /// If arguments are null, SDKLibraryArgumentNullException is generated.
        /// SDKLibraryException is generated in an error execution.
        /// See IF.ResultStatusNS.ResultStatus about return value.
        /// </remarks>
        public ResultStatus SearchDevice(
            SearchDeviceSetting searchDeviceSetting)
        {
            //Call SearchDevice Method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            #region parameter check

            // The null check sits outside the try block, so this exception reaches the caller as
            // it is: traced, but not passed through the SDKLibraryException helper.
            if (searchDeviceSetting == null)
            {
                SDKLibraryArgumentNullException ae = 
                    new SDKLibraryArgumentNullException(
                    "searchDeviceSetting");
                SDKTrace.Trace(ae.Message, m_MFPLogInfo);
                throw ae;
            }

            #endregion

            SDKTrace.Trace(searchDeviceSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The input and the result are each logged as XML. Any exception from Search, or
                // from serializing the result, is converted and logged as fatal before being
                // rethrown.
                ResultStatus resultStatus = m_SearchDevice.Search(
                    searchDeviceSetting);
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                //Return Value
                return (resultStatus);
            }
            catch (Exception ex)
            {
                SDKLibraryException target =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(target.Message, m_MFPLogInfo);
                throw target;
            }
        }


        /// <summary>
        /// Get the condition of processing order.
        /// </summary>
        /// <returns>True:running, false:not running.</returns>
        public bool IsSearchRunning()
        {
            //Call IsSearchRunning Method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            try
            {
                //Return Value
                return (m_SearchDevice.IsSearchRunning());
            }
            catch (Exception ex)
            {
                SDKLibraryException target =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(target.Message, m_MFPLogInfo);
                throw target;
            }
        }


        /// <summary>
        /// Search canceling.
        /// </summary>
        public void SearchCancel()
        {
            //Call SearchCancel Method.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            try
            {
                // The cancel request is passed straight through; this class keeps no search state
                // of its own.
                m_SearchDevice.SearchCancel();
            }
            catch (Exception ex)
            {
                SDKLibraryException target =
                    SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(target.Message, m_MFPLogInfo);
                throw target;
            }
        }


        /// <summary>
        /// EventSearchDevice event raise eliminated. 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">SearchDeviceEventArgs</param>
        private void OnEventSearchDevice(object sender, SearchDeviceEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // With no outside subscriber, the event is logged and dropped.
            if (m_eventHandler == null)
            {
                SDKTrace.Trace("The response processing is not registered.", m_MFPLogInfo);
                return;
            }
            if (e != null)
            {
                // When EndFlg is set, only the end of the search is logged, even if
                // SearchDeviceInfo is filled; otherwise a non-null SearchDeviceInfo is logged by
                // its addresses.
                if (e.EndFlg == true)
                {
                    SDKTrace.Trace("Search Ended.", m_MFPLogInfo);
                }
                else if (e.SearchDeviceInfo != null)
                {
                    // A missing address is written as the word null, so an event with neither
                    // address logs "IPAddress is null. MacAddress is null. ".
                    string tmp;
                    tmp = "IPAddress is ";
                    if (e.SearchDeviceInfo.IPAddress != null)
                    {
                        tmp += e.SearchDeviceInfo.IPAddress;
                    }
                    else
                    {
                        tmp += "null";
                    }
                    tmp += ". MacAddress is ";
                    if (e.SearchDeviceInfo.MacAddress != null)
                    {
                        tmp += e.SearchDeviceInfo.MacAddress;
                    }
                    else
                    {
                        tmp += "null";
                    }
                    tmp += ". ";
                    SDKTrace.Trace(tmp, m_MFPLogInfo);
                }
            }
            // The event is forwarded even when e is null, and the original sender from
            // SearchDevice is replaced by this manager.
            m_eventHandler(this, e);
        }
    }
}
