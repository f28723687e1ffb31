/*
 * Converts GetAccountMapConfiguration data between the SDK interface types and the
 * MessageSetup3_8Library message types through CopyValue.CopyTo and a table of member-name pairs.
 * The request lists only ApplicationRegistration, while the response lists five members:
 * CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and Configuration. In every row the
 * first column names the message-type member and the second the SDK-type member.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private so the class serves only as a holder for its static methods.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// GetAccountMapConfiguration のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // A single row, so the request table describes one member.
            string[,] table = 
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration" ,  "ReqGetAccoountMapConfiguration.ApplicationRegistration" }
            };
            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            // true marks the request direction; the response method passes false.
            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }

        /// <summary>
        /// GetAccountMapConfiguration のレスポンスメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">メッセージ生成時のクラスの型</param>
        /// <returns>SDK I/Fで定義した型</returns>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Each row pairs a response message member with the SDK member of the same name.
            string[,] table = 
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit" ,  "ResGetAccountMapConfiguration.CurrencyUnit" },
                {"AppResExtGetAccountMapConfiguration.UnitSize" ,  "ResGetAccountMapConfiguration.UnitSize" },
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList" ,  "ResGetAccountMapConfiguration.DocumentSizeList" },
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm" ,  "ResGetAccountMapConfiguration.ScanAccountForm" },
                {"AppResExtGetAccountMapConfiguration.Configuration" ,  "ResGetAccountMapConfiguration.Configuration" }
            };
            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            // Called with false for the response direction.
            new CopyValue().CopyTo(false, table, input, output);

            return output;
        }

    }
}
