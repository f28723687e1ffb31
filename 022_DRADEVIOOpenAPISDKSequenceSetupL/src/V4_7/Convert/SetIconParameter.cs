/*
 * Applies the same table-driven conversion to the version 4.7 message library. SetIcon and
 * DeleteApplication requests go out through ToReqMessage, and the DeleteApplication response comes
 * back through ToResSdkIF. Each call fills a fresh target from a message-then-SDK path table via
 * CopyValue.CopyTo. SetIcon also moves its FileStream by hand once the copy is done.
 */
using System;
using System.Collections.Generic;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using API = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using MessageNS = DRADEVIO.OpenAPISDK.MessageSetup4_7Library;
using APIMessageNS = DRADEVIO.OpenAPISDK.MessageSetup4_7Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    class SetIconParameter {
        private SetIconParameter() {
        }

        /// <summary>
        /// Copies seven members, the registration, icon type, the logo, common and group icons,
        /// FileName and theSignedForm, into a new AppReqExtSetIcon.
        /// </summary>
        public static MessageNS.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(API.ReqSetIconNS.ReqSetIcon input) {
            // The first dimension, 7, has to match the row count, so a new icon member needs both
            // a row and a larger size.
            string[,] copylist = new string[7, 2] {
                  { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                  { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                  { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                  { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                  { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                  { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                  { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }};

            MessageNS.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new MessageNS.IF.AppReqExtSetIconNS.AppReqExtSetIcon();
            new CopyValue().CopyTo(true, copylist, input, output);
            // FileStream is not a table row; it is assigned directly after CopyTo, mirroring the
            // certificate response conversion in version 4.6.
            output.FileStream = input.FileStream;
            return output;
        }
    }
    class DeleteApplicationParameter {
        private DeleteApplicationParameter() {
        }

        /// <summary>
        /// Only ApplicationRegistration is carried into the delete request.
        /// </summary>
        public static MessageNS.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(API.ReqDeleteApplicationNS.ReqDeleteApplication input) {
            string [,] copylist=new string [1, 2] {
                  { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }};

            MessageNS.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new MessageNS.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            new CopyValue().CopyTo(true, copylist, input, output);

            return output;
        }

        /// <summary>
        /// Builds a new SDK delete response holding just the ApplicationRegistration returned in
        /// the message.
        /// </summary>
        public static API.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(APIMessageNS.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input) {
            string[,] copylist = new string[1, 2] {
                  { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" }};

            API.ResDeleteApplicationNS.ResDeleteApplication output = new SDK.ResDeleteApplicationNS.ResDeleteApplication();
            new CopyValue().CopyTo(false, copylist, input, output);

            return output;
        }
    }
}
