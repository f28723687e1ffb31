/*
 * Converts a ReqSetAccountMapConfiguration request into a new AppReqExtSetAccountMapConfiguration
 * message. It does not assign fields directly: it builds a table of field-name pairs and passes
 * it, with the input and the new output, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor stops instances being made, so the class is used only through
        /// its static method.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // There are six rows, and each one pairs a field path on the output message with a
            // field path on the request. CopyValue uses this table to choose which fields to copy.
            String[,] ag_CopyPair =
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration",
                "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit",
                "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                {"AppReqExtSetAccountMapConfiguration.UnitSize",
                "ReqSetAccoountMapConfiguration.UnitSize"},
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList",
                "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm",
                "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                {"AppReqExtSetAccountMapConfiguration.Configuration",
                "ReqSetAccoountMapConfiguration.Configuration"},
            };

            AppReqExtSetAccountMapConfiguration ag_Output = new AppReqExtSetAccountMapConfiguration();
            // A fresh output object is filled on every call, so callers never share one; the true
            // flag is interpreted by CopyValue.
            new CopyValue().CopyTo(true, ag_CopyPair, input, ag_Output);

            return ag_Output;
        }
    }
}
