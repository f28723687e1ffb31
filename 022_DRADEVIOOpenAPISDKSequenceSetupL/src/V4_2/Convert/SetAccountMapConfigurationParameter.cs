/*
 * Builds the version 4.2 set-account-map-configuration request from the SDK's
 * ReqSetAccountMapConfiguration. It copies six members: ApplicationRegistration, CurrencyUnit,
 * UnitSize, DocumentSizeList, ScanAccountForm and Configuration. CopyValue.CopyTo fills a new
 * AppReqExtSetAccountMapConfiguration from the table, and this class has no response converter.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private constructor; only the static converter is used.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // Six rows, one per copied member; the declared 6 must match the row count or the
            // initializer does not compile.
            string[,] ParameterTable = new string[6, 2]
            {
                {
                    "AppReqExtSetAccountMapConfiguration.ApplicationRegistration",
                    "ReqSetAccoountMapConfiguration.ApplicationRegistration"
                },
                {
                    "AppReqExtSetAccountMapConfiguration.CurrencyUnit",
                    "ReqSetAccoountMapConfiguration.CurrencyUnit"
                },
                {
                    "AppReqExtSetAccountMapConfiguration.UnitSize",
                    "ReqSetAccoountMapConfiguration.UnitSize"
                },
                {
                    "AppReqExtSetAccountMapConfiguration.DocumentSizeList",
                    "ReqSetAccoountMapConfiguration.DocumentSizeList"
                },
                {
                    "AppReqExtSetAccountMapConfiguration.ScanAccountForm",
                    "ReqSetAccoountMapConfiguration.ScanAccountForm"
                },
                {
                    "AppReqExtSetAccountMapConfiguration.Configuration",
                    "ReqSetAccoountMapConfiguration.Configuration"
                }
            };

            AppReqExtSetAccountMapConfiguration result = new AppReqExtSetAccountMapConfiguration();
            // Called with true, as the other request converters are.
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }
    }
}
