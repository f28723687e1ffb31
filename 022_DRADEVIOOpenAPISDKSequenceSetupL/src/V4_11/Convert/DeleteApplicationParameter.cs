/*
 * Converts delete-application data between the SDK interface types and the MessageSetup4_11
 * message types by copying values along named paths. Each static method builds an empty target,
 * hands a path map to CopyValue.CopyTo and returns the target. The private constructor means the
 * class cannot be instantiated from outside.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;
using MS = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF;
using CM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using GD = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// DeleteApplicationコンバートクラスです。<br />
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// DeleteApplicationConvertクラスのデフォルトコンストラクタです。<br />
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// GD.ReqDeleteApplicationNS.ReqDeleteApplication型をMS. .AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication型に変換します。<br />
        /// </summary>
        /// <param name="input">変換前のGD.ReqDeleteApplicationNS.ReqDeleteApplication型のオブジェクト<br /></param>
        public static MS::AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(GD.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // Each row pairs a message-side path, led by the message type name, with an SDK-side
            // path. Here a single row carries ApplicationRegistration across.
            string[,] copyMap =
            {
                { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }
            };
            MS::AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new MS::AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            // The first argument is true on this request path and false on the response path
            // below. The map keeps message paths in its first column in both methods, so the flag
            // is what tells the two calls apart.
            new CopyValue().CopyTo(true, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// MS..AppResExtDeleteApplicationNS.AppResExtDeleteApplication型をGD.ResDeleteApplicationNS.ResDeleteApplication型に変換します。<br />
        /// </summary>
        /// <param name="input">変換前のMS..AppResExtDeleteApplicationNS.AppResExtDeleteApplication型のオブジェクト<br /></param>
        public static GD.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MS::AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] copyMap =
            {
                { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" }
            };
            GD.ResDeleteApplicationNS.ResDeleteApplication output = new GD.ResDeleteApplicationNS.ResDeleteApplication();
            // The map has the same layout as on the request path, but input and output are swapped
            // and the flag is false.
            new CopyValue().CopyTo(false, copyMap, input, output);

            return output;
        }
    }
}
