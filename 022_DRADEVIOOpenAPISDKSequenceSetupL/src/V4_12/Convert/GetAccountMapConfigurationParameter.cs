/*
 * Converts between SDK interface objects and the version 4.12 message types for the account map
 * configuration exchange. ToReqMessage builds the outgoing request from an SDK request, and
 * ToResSdkIF builds an SDK response from a received message. Both methods state their field
 * mapping as a table of path pairs, create an empty output object, and pass both to
 * CopyValue.CopyTo along with a direction flag.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }

        // Req
        public static DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.ReqGetAccountMapConfiguration input)
        {
            // Each row pairs a path on the message type (first column) with a path on the SDK type
            // (second column). The single row here maps ApplicationRegistration.
            string[,] strPra = new string[,]{
								{"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapConfigurationNS.AppReqExtGetAccountMapConfiguration();

            CopyValue cv = new CopyValue();
            // The request direction passes true. ToResSdkIF passes false but keeps the same column
            // layout, so the table is not swapped when the direction changes.
            cv.CopyTo(true, strPra, input, output);

            return output;
        }

        // Res
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetAccountMapConfigurationNS.AppResExtGetAccountMapConfiguration input)
        {
            // There are five rows, one for each response field. A field missing from this table is
            // never named to CopyTo.
            string[,] strPra = new string[,]{
								{"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
								{"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
								{"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
								{"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
								{"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, strPra, input, output);

            return output;
        }
    }
}
