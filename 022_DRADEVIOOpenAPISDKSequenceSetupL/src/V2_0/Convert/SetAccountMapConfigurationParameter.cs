/*
 * Builds the version 2.0 set-account-map-configuration request message from the SDK request.
 * ToReqMessage creates an empty message and passes it, the input and a six-row static name table
 * to CopyValue.CopyTo. It uses the true flag that request conversions here use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetAccountMapConfigurationNS;
using REQSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The rows cover registration, currency unit, unit size, document size list, scan account
        /// form and configuration. The same six rows appear in the version 3.5 converter.
        /// </summary>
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

        public static AppReqExtSetAccountMapConfiguration ToReqMessage(REQSDKIF.ReqSetAccountMapConfiguration input)
        {
            AppReqExtSetAccountMapConfiguration result = new AppReqExtSetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ReqParameterTable, input, result);
            return result;
        }
    }
}
