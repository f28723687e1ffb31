/*
 * Converts DeleteApplication data between the SDK interface types and the message types of
 * MessageSetup3_8Library. Each method builds an empty target, describes the member to transfer as
 * a row of a two-column string table, and hands both objects with that table to CopyValue.CopyTo.
 * The first column names the message-type member and the second the SDK-type member in both
 * directions.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; only the static methods
        /// are used.
        /// </summary>
        private DeleteApplicationParameter() { }

        /// <summary>
        /// DeleteApplication のリクエストメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">SDK I/Fで定義した型</param>
        /// <returns>メッセージ生成時のクラスの型</returns>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            string[,] table = 
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration" ,  "ReqDeleteApplication.ApplicationRegistration" }
            };
            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            // true is passed here for the request direction, and ApplicationRegistration is the
            // only member listed.
            new CopyValue().CopyTo(true, table, input, output);

            return output;
        }

        /// <summary>
        /// DeleteApplication のレスポンスメッセージの型へ変換を行います。
        /// </summary>
        /// <param name="input">メッセージ生成時のクラスの型</param>
        /// <returns>SDK I/Fで定義した型</returns>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            string[,] table = 
            {
                {"AppResExtDeleteApplication.ApplicationRegistration" ,  "ResDeleteApplication.ApplicationRegistration" }
            };
            ResDeleteApplication output = new ResDeleteApplication();

            // false is passed for the response direction, with the same column layout as the
            // request table.
            new CopyValue().CopyTo(false, table, input, output);

            return output;
        }

    }
}
