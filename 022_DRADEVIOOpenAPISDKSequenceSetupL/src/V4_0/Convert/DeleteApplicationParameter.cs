/*
 * Converts DeleteApplication data between the SDK interface types and the MessageSetup4_0Library
 * message types. Both methods create an empty target object, list ApplicationRegistration as the
 * only member in a one-row table, and call CopyValue.CopyTo with that table. Rows give the
 * message-type member first and the SDK-type member second.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Blocks instantiation; callers use the static methods.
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

            // The request direction passes true.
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

            // The response direction passes false.
            new CopyValue().CopyTo(false, table, input, output);

            return output;
        }

    }
}
