/*
 * Builds the version 3.5 set-account-map-configuration request message from the SDK request, using
 * the version 3.5 message type with the same six-row table as the version 2.0 converter.
 * ToReqMessage creates an empty message and has CopyValue.CopyTo fill it, passing the true flag
 * that request conversions here use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapConfigurationNS;
using REQSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    class SetAccountMapConfigurationParameter
    {
        private static string[,] ReqParameterTable = {
            { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration"    , "ReqSetAccoountMapConfiguration.ApplicationRegistration"    },
            { "AppReqExtSetAccountMapConfiguration.CurrencyUnit"               , "ReqSetAccoountMapConfiguration.CurrencyUnit"               },
            { "AppReqExtSetAccountMapConfiguration.UnitSize"                   , "ReqSetAccoountMapConfiguration.UnitSize"                   },
            { "AppReqExtSetAccountMapConfiguration.DocumentSizeList"           , "ReqSetAccoountMapConfiguration.DocumentSizeList"           },
            { "AppReqExtSetAccountMapConfiguration.ScanAccountForm"            , "ReqSetAccoountMapConfiguration.ScanAccountForm"            },
            { "AppReqExtSetAccountMapConfiguration.Configuration"              , "ReqSetAccoountMapConfiguration.Configuration"              }
        };

        private SetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// This is the static entry point; the private constructor blocks instances, and a new
        /// message and CopyValue are created for every call.
        /// </summary>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(REQSDKIF.ReqSetAccountMapConfiguration input)
        {
            AppReqExtSetAccountMapConfiguration result = new AppReqExtSetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ReqParameterTable, input, result);
            return result;
        }
    }
}
