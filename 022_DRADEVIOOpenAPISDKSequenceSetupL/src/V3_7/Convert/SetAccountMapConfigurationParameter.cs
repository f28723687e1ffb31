/*
 * Builds the MessageSetup3_7 set-account-map-configuration request from the SDK request.
 * ToReqMessage passes a six-row table and the request-direction flag true to CopyValue.CopyTo,
 * which fills a newly created message object that is then returned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    using System;

    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private constructor, because ToReqMessage is static.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        public static MessageSetup3_7Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
                { "AppReqExtSetAccountMapConfiguration.ApplicationRegistration", "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                { "AppReqExtSetAccountMapConfiguration.CurrencyUnit", "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                { "AppReqExtSetAccountMapConfiguration.UnitSize", "ReqSetAccoountMapConfiguration.UnitSize" },
                { "AppReqExtSetAccountMapConfiguration.DocumentSizeList", "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                { "AppReqExtSetAccountMapConfiguration.ScanAccountForm", "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                { "AppReqExtSetAccountMapConfiguration.Configuration", "ReqSetAccoountMapConfiguration.Configuration" },
            };

            // In the table, left paths address this output object and right paths address the SDK
            // input. A property without a row is not handed to CopyTo and stays as constructed.
            MessageSetup3_7Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration output = new MessageSetup3_7Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
    }
}
