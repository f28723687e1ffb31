/*
 * Converts a get-account-map-configuration call between the SDK interface types and the version
 * 4.1 message types: the request goes from SDK to message, and the response comes back from
 * message to SDK. Both methods follow the same steps. A local table pairs each message-side field
 * path with its SDK-side path, a fresh output object is created, and a new CopyValue copies the
 * paired values from input to output. The class has only static methods and a private constructor,
 * so callers use it without creating an instance.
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
    class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }

        public static MessageParams.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(SdkIF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // Each row is one field pair. The first column is the path on the message type and the
            // second is the path on the SDK type, each prefixed with its type name. This table has
            // a single row, so ApplicationRegistration is the only pairing handed to CopyTo.
            string[,] ParameterTable = new string[,]{
            {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration"	,"ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };

            MessageParams.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output
                = new MessageParams.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            // The columns keep the same order in both directions, message path first. Only the
            // flag differs: true here, where the SDK object is the input, and false in ToResSdkIF,
            // where the message is the input.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        public static SdkIF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(MessageParams.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // Five response fields are paired one to one under matching member names. Carrying
            // another field across means adding a row of the same two-path form.
            string[,] ParameterTable = new string[,]{
            {"AppResExtGetAccountMapConfiguration.CurrencyUnit"	,"ResGetAccountMapConfiguration.CurrencyUnit"}
            ,{"AppResExtGetAccountMapConfiguration.UnitSize"	,"ResGetAccountMapConfiguration.UnitSize"}
            ,{"AppResExtGetAccountMapConfiguration.DocumentSizeList"	,"ResGetAccountMapConfiguration.DocumentSizeList"}
            ,{"AppResExtGetAccountMapConfiguration.ScanAccountForm"	,"ResGetAccountMapConfiguration.ScanAccountForm"}
            ,{"AppResExtGetAccountMapConfiguration.Configuration"	,"ResGetAccountMapConfiguration.Configuration"}	};

            SdkIF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output
                = new SdkIF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            CopyValue copyValue = new CopyValue();
            // A new CopyValue is made per call, so no copy state is shared between conversions.
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }
}
