/*
 * Builds the 4.6 request message for setting the account map configuration from the SDK request.
 * ToReqMessage lists six member pairs, creates an empty message and hands both objects and the
 * table to CopyValue.CopyTo. This class has no response conversion, and its private constructor
 * leaves only the static method in use.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    using System;

    /// <summary>
    /// Provides SetAccountMapConfigurationParameter class.
    /// </summary>
    internal class
        SetAccountMapConfigurationParameter
    {
        #region コンストラクタ

        /// <summary>
        /// constructor.
        /// </summary>
        private SetAccountMapConfigurationParameter()
        {
        }

        #endregion

        /// <summary>
        /// ToReq
        /// </summary>
        /// <param name="input">
        /// ReqSetAccountMapConfiguration instance
        /// </param>
        /// <returns>AppReqExtSetAccountMapConfiguration instance</returns>
        public static MessageSetup4_6Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration input)
        {
            // In each row the message member comes first and the SDK member second. The request
            // carries ApplicationRegistration plus the five settings that
            // GetAccountMapConfigurationParameter.ToResSdkIF reads back, so a new setting needs a
            // row in both tables.
            string[,] targetList = new string[,]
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
            MessageSetup4_6Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration inp;

            inp = new MessageSetup4_6Library.IF.AppReqExtSetAccountMapConfigurationNS.AppReqExtSetAccountMapConfiguration();

            // The flag is true, as in every ToReqMessage in these converters, where the SDK object
            // is the source.
            new CopyValue().CopyTo(true, targetList, input, inp);

            return inp;
        }

    }
}
