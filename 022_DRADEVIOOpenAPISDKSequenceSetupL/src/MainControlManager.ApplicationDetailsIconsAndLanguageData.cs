using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// Simple Sequence-Management of different protocol
    /// </summary>
    public partial class MainControlManager : IDisposable
    {
        #region Get custom application setting (Management API)
        /// <summary>
        /// Acquisition of Custom application setting (ReqGetCustomApplicationSetting)
        /// </summary>
        /// <param name="outputData">The parameter of output data of Get custom application setting</param>
        /// <returns>Returns status information</returns>
        /// <example>
        /// <code>
        /// // Define the action method for the button click event.
        /// private void OnButtonClick(object sender, EventArgs e)
        /// {
        ///     // Two objects is necessary to acquisition a Custom application setting.
        ///     StatusInfo statusInfo;
        ///     ResGetCustomApplicationSetting outputData = new ResGetCustomApplicationSetting();
        ///     try
        ///     {
        ///         // Acquisition a Custom application setting.
        ///         statusInfo = mainControlManager.GetCustomApplicationSetting(ref outputData);
        ///         if (statusInfo.TotalStatus != "1")
        ///             return;
        ///     }
        ///     catch (SDKLibraryException sdkexception)
        ///     {
        ///         DisplayMessage(sdkexception.Message);
        ///         return;
        ///     }
        /// }
        /// </code>
        /// </example>
        public StatusInfo GetCustomApplicationSetting(ref ResGetCustomApplicationSetting outputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // Every public call in this region depends on m_SequenceManager, which is null
                // until device communication has been set up. The call is refused here, before any
                // request is built. This check sits outside the try block, so the caller receives
                // this SDKLibraryInvalidOperationException as it is, not converted by
                // SDKLibraryExceptionHelper. It is written to the trace as Fatal first, so the
                // refusal is logged even if the caller swallows it.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // The try block starts only after the precondition check, so only failures from the
            // sequence manager call and from serializing the status or output for the trace are
            // converted into SDK exceptions.
            try
            {
                // Get custom application setting.
                StatusInfo statusInfo = this.m_SequenceManager.GetCustomApplicationSetting(ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Any exception raised inside the try, including one thrown while serializing
                // statusInfo or outputData for the trace, is converted to an SDKLibraryException
                // before leaving this method. Callers therefore only need to catch
                // SDKLibraryException, as the example above does. The converted message is logged
                // as Fatal before it is rethrown.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Acquisition of Custom application setting (ReqGetCustomApplicationSetting)
        /// </summary>
        /// <param name="inputData">The parameter of input data of Get custom application setting</param>
        /// <param name="outputData">The parameter of output data of Get custom application setting</param>
        /// <returns>Returns status information</returns>
        public StatusInfo GetCustomApplicationSetting(ReqGetCustomApplicationSetting inputData, ref ResGetCustomApplicationSetting outputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // This overload takes explicit input data, but it still needs the communication
                // setup. The setup check runs before the input check, so with both missing the
                // caller gets the invalid operation error, not the argument error.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // A null inputData is rejected before it is traced, because
                // inputData.XmlSerialize() below runs outside the try block. Without this check, a
                // NullReferenceException would escape unconverted and unlogged.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // The input has already been traced at this point, so the trace log shows the request
            // even when the device call then fails. A failure while serializing the input happens
            // before this try and is not converted.
            try
            {
                // Get custom application setting.
                StatusInfo statusInfo = this.m_SequenceManager.GetCustomApplicationSetting(inputData, ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // As in the other methods, the original exception is replaced by the converted
                // SDKLibraryException, and only its message reaches the Fatal trace.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application detail information acquisition ( ReqGetApplicationDetails )
        /// </summary>
        /// <param name="inputData">The parameter of input data of Get application Details</param>
        /// <param name="outputData">The parameter of output data of Get application Details</param>
        /// <returns>Returns status information</returns>
        public StatusInfo GetApplicationDetails(ReqGetApplicationDetails inputData, ref ResGetApplicationDetails outputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // The same setup precondition applies here. Keep this check first in the method so
                // the order of the reported errors stays the same across every call in this
                // region.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null input is rejected here before inputData.XmlSerialize() is called
                // outside the try block. Without it, the caller would get a raw
                // NullReferenceException.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // outputData is passed by ref to the sequence manager. The response is serialized to
            // the trace only when TotalStatus is exactly the string "1". For any other status,
            // outputData may not hold a complete response, so it is not serialized.
            try
            {
                // Custom application detail information acquisition.
                StatusInfo statusInfo = this.m_SequenceManager.GetApplicationDetails(inputData, ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Exceptions from the details request, and from tracing its status or output, all
                // reach the caller as SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application Uninstallation (ReqDeleteApplication)
        /// </summary>
        /// <param name="inputData">The parameter of input data of delete application</param>
        /// <param name="outputData">The parameter of output data of delete application</param>
        /// <returns>Returns status information</returns>
        public StatusInfo DeleteApplication(ReqDeleteApplication inputData, ref ResDeleteApplication outputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // An uninstall request must never reach the device without the communication
                // setup. This throws before any input is read or traced.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check must stay before the XmlSerialize trace call, which runs outside
                // the try block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // The uninstall runs inside the try block, so a failure from the device side is logged
            // and converted. The status object is traced whatever its value, so failed uninstalls
            // remain visible in the log.
            try
            {
                // Custom application Uninstallation.
                StatusInfo statusInfo = this.m_SequenceManager.DeleteApplication(inputData, ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // The caller sees only the converted SDKLibraryException, never the exception type
                // raised by the sequence manager.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application detail information setting ( ReqSetApplicationDetails )
        /// </summary>
        /// <param name="inputData">The parameter of input data of set application Details</param>
        /// <returns>Returns status information</returns>
        public StatusInfo ChangeApplicationDetails(ReqSetApplicationDetails inputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // This method has no output parameter, but it follows the same rule: the setup
                // check comes first and throws before anything is traced.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check guards the XmlSerialize trace call that follows outside the try
                // block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Setting details returns only a status, so there is no TotalStatus check here. The
            // status is traced in every case, and the caller must inspect TotalStatus to know
            // whether the change was applied.
            try
            {
                // Custom application detail information setting.
                StatusInfo statusInfo = this.m_SequenceManager.ChangeApplicationDetails(inputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Failures from the set request or from tracing its status are converted to
                // SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application icon registration (ReqSetIcon)
        /// </summary>
        /// <param name="inputData">The parameter of input data of set Icon</param>
        /// <param name="outputData">The parameter of output data of set Icon</param>
        /// <returns>Return status information</returns>
        public StatusInfo SetIcon(ReqSetIcon inputData, ref ResSetIcon outputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // Icon registration requires the communication setup, like every other call in
                // this region.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check must stay before inputData.XmlSerialize(). Note that the whole
                // input object, icon data included, is written to the trace log on the next call.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // The ResSetIcon output is traced only when TotalStatus equals "1". A ref outputData
            // that is null would only cause a problem in that branch, when it is serialized, and
            // that failure would be converted by the catch below.
            try
            {
                // Custom application icon registration
                StatusInfo statusInfo = this.m_SequenceManager.SetIcon(inputData, ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // The converted exception message goes to the Fatal trace before being rethrown to
                // the caller.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application icon acquisition (ReqGetIcon)
        /// </summary>
        /// <param name="inputData">The parameter of input data of get Icon</param>
        /// <param name="outputData">The parameter of output data of get Icon</param>
        /// <returns> Return status information</returns>
        public StatusInfo GetIcon(ReqGetIcon inputData, ref ResGetIcon outputData)
        {
            // Out log to call method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Check existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // Reading an icon needs the same setup precondition, checked before the input.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check guards the trace call outside the try block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // The icon response in outputData is serialized into the trace only on TotalStatus
            // "1". On a successful call, the full icon payload therefore appears in the log.
            try
            {
                // Custom application icon acquisition
                StatusInfo statusInfo = this.m_SequenceManager.GetIcon(inputData, ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Every exception raised inside the try leaves this method as an
                // SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application language data registration ( ReqSetLanguageData )
        /// </summary>
        /// <param name="inputData">The parameter of input data of set language data</param>
        /// <returns>Returns status information</returns>
        public StatusInfo SetLanguageData(ReqSetLanguageData inputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // Registering language data fails fast with the invalid operation error when the
                // communication setup has not been done.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check keeps the trace call below from throwing outside the try block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // This call returns only a status, so no output is traced. The caller must check
            // TotalStatus to confirm the registration.
            try
            {
                // Custom application language data registration.
                StatusInfo statusInfo = this.m_SequenceManager.SetLanguageData(inputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Failures from the registration are logged as Fatal and converted before
                // rethrowing.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application Language data acquisition ( ReqGetLanguageData )
        /// </summary>
        /// <param name="inputData">The parameter of input data of Get language data</param>
        /// <param name="outputData">The parameter of output data of Get language data</param>
        /// <returns>Returns status information</returns>
        public StatusInfo GetLanguageData(ReqGetLanguageData inputData, ref ResGetLanguageData outputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // The setup check comes first, the same as in the other language data methods.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check runs before inputData.XmlSerialize(), which is outside the try
                // block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // The language data response is traced only when TotalStatus is exactly "1". Any other
            // value, including one that differs only in spacing, skips the output trace.
            try
            {
                // Custom application Language data acquisition.
                StatusInfo statusInfo = this.m_SequenceManager.GetLanguageData(inputData, ref outputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Check status.
                if (statusInfo.TotalStatus == "1")
                {
                    // Inserting response output data on trace log.
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }

                // Return value.
                return statusInfo;
            }
            catch (Exception ex)
            {
                // The caller sees only the converted SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application Language data deletion ( ReqDeleteLanguageData )
        /// </summary>
        /// <param name="inputData">The parameter of input data of delete language data</param>
        /// <returns>Returns status information</returns>
        public StatusInfo DeleteLanguageData(ReqDeleteLanguageData inputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // Deleting language data requires the communication setup. It throws before any
                // request is traced.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check guards the XmlSerialize trace call outside the try block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Deletion returns only a status, which is traced whatever its value.
            try
            {
                // Custom application Language data deletion.
                StatusInfo statusInfo = this.m_SequenceManager.DeleteLanguageData(inputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Exceptions from the deletion or its status trace are converted to
                // SDKLibraryException.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }

        /// <summary>
        /// Custom application device settings change (ReqSetDeviceSetting)
        /// </summary>
        /// <param name="inputData">The parameter of input data of set device setting</param>
        /// <returns>Returns status information</returns>
        public StatusInfo SetDeviceSetting(ReqSetDeviceSetting inputData)
        {
            // Out log to recalling method.
            SDKTrace.Trace(("Call " + MethodBase.GetCurrentMethod().Name + " Method"), m_MFPLogInfo);

            // Checked existing or not information of connection communication.
            if (this.m_SequenceManager == null)
            {
                // A device setting change must not be attempted without the communication setup.
                // This check throws first and is not wrapped by the catch below.
                SDKLibraryInvalidOperationException ex = new SDKLibraryInvalidOperationException(MainControlManager.INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Check parameter null.
            if (null == inputData)
            {
                // The null check must stay before the trace of the input, which is outside the try
                // block.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException(MainControlManager.INPUT_DATA);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            // Inserting Input data on trace log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            // Only the status comes back from a device setting change. A non-"1" TotalStatus is
            // returned to the caller as a normal result, not thrown as an exception.
            try
            {
                // Custom application device settings change.
                StatusInfo statusInfo = this.m_SequenceManager.SetDeviceSetting(inputData);

                // Inserting information status on trace log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // Return value
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Every exception raised inside the try leaves this method as an
                // SDKLibraryException, after its message is logged as Fatal.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }
        #endregion
    }
}
