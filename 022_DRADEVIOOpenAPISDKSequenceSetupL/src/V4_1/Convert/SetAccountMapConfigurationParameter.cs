/*
 * Builds the version 4.1 set-account-map-configuration message request from the SDK request. A
 * six-row table pairs message-side paths with SDK-side paths, and a new CopyValue copies them into
 * a fresh message object. There is no response converter in this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;

using SdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using ConvertSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1;
using MessageIF = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using MessageParams = DRADEVIO.OpenAPISDK.MessageSetup4_1Library;
using ConvertMessage = DRADEVIO.OpenAPISDK.MessageSetup4_1Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private SetAccountMapConfigurationParameter() { }

        public static MessageParams.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(SdkIF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // The rows carry the registration plus the same five configuration fields that
            // GetAccountMapConfigurationParameter.ToResSdkIF reads back. The SDK-side prefix must
            // be written exactly as shown, since it is the key CopyTo receives for that side.
            string[,] ParameterTable = new string[,]{
            {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration"	,"ReqSetAccoountMapConfiguration.ApplicationRegistration"}
            ,{"AppReqExtSetAccountMapConfiguration.CurrencyUnit"	,"ReqSetAccoountMapConfiguration.CurrencyUnit"}
            ,{"AppReqExtSetAccountMapConfiguration.UnitSize"	,"ReqSetAccoountMapConfiguration.UnitSize"}
            ,{"AppReqExtSetAccountMapConfiguration.DocumentSizeList"	,"ReqSetAccoountMapConfiguration.DocumentSizeList"}
            ,{"AppReqExtSetAccountMapConfiguration.ScanAccountForm"	,"ReqSetAccoountMapConfiguration.ScanAccountForm"}
            ,{"AppReqExtSetAccountMapConfiguration.Configuration"	,"ReqSetAccoountMapConfiguration.Configuration"}	};

            MessageParams.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output
                = new MessageParams.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            // The flag is true for this SDK-to-message direction, matching the other request
            // converters.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }
}
