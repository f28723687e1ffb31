/*
 * Builds the MessageSetup3_8Library request message for SetAccountMapConfiguration from the SDK
 * request type; this class has no response conversion. The table passed to CopyValue.CopyTo lists
 * six members, ApplicationRegistration followed by five account map settings, each row giving the
 * message-type path first and the SDK-type path second.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated.
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        /// <summary>
        /// SetAccountMapConfiguration のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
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

            // true marks this as the request direction.
            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }

    }
}
