/*
 * Converts an SDK set-account-map-configuration request into the 4.12
 * AppReqExtSetAccountMapConfiguration message. It builds a table of member-name pairs and hands it
 * to CopyValue.CopyTo together with the input and a fresh output object.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Static helpers only. This is the request-only converter for the 4.12 message types.
    /// </summary>
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToReqMessage as the only way to use the class,
        /// so no instance is ever created.
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// SetAccountMapConfiguration のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // Each row pairs a member path on the message (left column) with a member path on the
            // SDK request (right column). Six members are listed, and a member with no row here is
            // not part of what CopyTo is given.
            string[,] table =
            {
                {"AppReqExtSetAccountMapConfiguration.ApplicationRegistration" ,  "ReqSetAccoountMapConfiguration.ApplicationRegistration" },
                {"AppReqExtSetAccountMapConfiguration.CurrencyUnit" ,  "ReqSetAccoountMapConfiguration.CurrencyUnit" },
                {"AppReqExtSetAccountMapConfiguration.UnitSize" ,  "ReqSetAccoountMapConfiguration.UnitSize" },
                {"AppReqExtSetAccountMapConfiguration.DocumentSizeList" ,  "ReqSetAccoountMapConfiguration.DocumentSizeList" },
                {"AppReqExtSetAccountMapConfiguration.ScanAccountForm" ,  "ReqSetAccoountMapConfiguration.ScanAccountForm" },
                {"AppReqExtSetAccountMapConfiguration.Configuration" ,  "ReqSetAccoountMapConfiguration.Configuration" }
            };
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();

            // The same table, input and output go to CopyTo in one call, and the filled output is
            // returned unchanged.
            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }

    }
}
