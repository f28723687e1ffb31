/*
 * Builds the 2.5 set-account-map-configuration message from the SDK request. A new message object
 * is filled by CopyValue.CopyTo from a six-row name table with the request flag set, then
 * returned. The class has only this request converter, and its private constructor keeps it from
 * being instantiated.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetAccountMapConfigurationNS;
using MsgAppReqExtSetAccountMapConfigurationNS = DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetAccountMapConfigurationNS;
using ReqSetAccoountMapConfigurationSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }
        /// <summary>
        /// Convert SDK object to MsgAppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static MsgAppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccoountMapConfigurationSdkIF.ReqSetAccountMapConfiguration input)
        {
            // Six fields go across, from ApplicationRegistration to Configuration, each row
            // pairing the message-side name with the SDK-side name. A field added to either type
            // is not copied unless a row is added here.
            string[,] ParameterTable = { { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" }, 
                                         { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" }, 
                                         { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" }, 
                                         { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" }, 
                                         { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" }, 
                                         { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" }};

            MsgAppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output;
            output = new MsgAppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            CopyValue val = new CopyValue();            
            // The flag true selects the request direction. The output was created just above, so
            // nothing carries over from an earlier call.
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }
    }
}
