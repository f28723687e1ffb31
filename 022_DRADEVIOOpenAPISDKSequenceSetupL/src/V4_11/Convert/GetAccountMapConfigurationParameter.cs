/*
 * Converts GetAccountMapConfiguration data between the SDK interface types and the
 * MessageSetup4_11Library message types using CopyValue.CopyTo and a table of member-name pairs.
 * The request table has only ApplicationRegistration; the response table has CurrencyUnit,
 * UnitSize, DocumentSizeList, ScanAccountForm and Configuration. Each row names the message-type
 * member first and the SDK-type member second.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// Private so no instance can be made; only the static methods are used.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// GetAccountMapConfiguration のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // One row, so the request table describes a single member.
            string[,] table = 
            {
                {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration" ,  "ReqGetAccoountMapConfiguration.ApplicationRegistration" }
            };
            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            // true selects the request direction; ToResSdkIF passes false.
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
            // Five rows, each pairing a response message member with the SDK member of the same
            // name.
            string[,] table = 
            {
                {"AppResExtGetAccountMapConfiguration.CurrencyUnit" ,  "ResGetAccountMapConfiguration.CurrencyUnit" },
                {"AppResExtGetAccountMapConfiguration.UnitSize" ,  "ResGetAccountMapConfiguration.UnitSize" },
                {"AppResExtGetAccountMapConfiguration.DocumentSizeList" ,  "ResGetAccountMapConfiguration.DocumentSizeList" },
                {"AppResExtGetAccountMapConfiguration.ScanAccountForm" ,  "ResGetAccountMapConfiguration.ScanAccountForm" },
                {"AppResExtGetAccountMapConfiguration.Configuration" ,  "ResGetAccountMapConfiguration.Configuration" }
            };
            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            // false selects the response direction.
            new CopyValue().CopyTo(false, table, input, output);

            return output;
        }

    }
}
