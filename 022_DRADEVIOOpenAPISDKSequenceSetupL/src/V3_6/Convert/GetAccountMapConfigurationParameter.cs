/*
 * Converts account-map configuration requests and responses between the SDK types and the version
 * 3.6 message types. The request side copies only ApplicationRegistration. The response side
 * copies five members, CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and
 * Configuration, into a new ResGetAccountMapConfiguration. Each method builds its own table and
 * delegates the copy to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private constructor: only the static converters are meant to be used.
        /// </summary>
        private GetAccountMapConfigurationParameter()
        {
        }

        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // A single row, so ApplicationRegistration is the only member this table names for the
            // request.
            string[,] ParameterTable = new string[1, 2]
            {
                {
                    "AppReqExtGetAccountMapConfiguration.ApplicationRegistration",
                    "ReqGetAccoountMapConfiguration.ApplicationRegistration"
                }
            };

            AppReqExtGetAccountMapConfiguration result = new AppReqExtGetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five rows, each with the same member name on both sides; the row count must match
            // the declared 5.
            string[,] ParameterTable = new string[5, 2]
            {
                {
                    "AppResExtGetAccountMapConfiguration.CurrencyUnit",
                    "ResGetAccountMapConfiguration.CurrencyUnit"
                },
                {
                    "AppResExtGetAccountMapConfiguration.UnitSize",
                    "ResGetAccountMapConfiguration.UnitSize"
                },
                {
                    "AppResExtGetAccountMapConfiguration.DocumentSizeList",
                    "ResGetAccountMapConfiguration.DocumentSizeList"
                },
                {
                    "AppResExtGetAccountMapConfiguration.ScanAccountForm",
                    "ResGetAccountMapConfiguration.ScanAccountForm"
                },
                {
                    "AppResExtGetAccountMapConfiguration.Configuration",
                    "ResGetAccountMapConfiguration.Configuration"
                }
            };

            ResGetAccountMapConfiguration result = new ResGetAccountMapConfiguration();
            // Called with false, the counterpart of the true used by ToReqMessage.
            new CopyValue().CopyTo(false, ParameterTable, input, result);
            return result;
        }
    }
}
