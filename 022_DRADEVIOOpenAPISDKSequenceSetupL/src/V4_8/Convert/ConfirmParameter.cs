/*
 * Converts the Confirm operation for the version 4.8 message library in both directions. The
 * response copies Result and Item into a new SDK ResConfirm, and the request copies Session,
 * ApplicationRegistration and Item into a new AppReqExtConfirm. Both go through CopyValue.CopyTo
 * with message-side paths in the first column.
 */
using System;
using System.Collections.Generic;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using API = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using MessageNS = DRADEVIO.OpenAPISDK.MessageSetup4_8Library;
using APIMessageNS = DRADEVIO.OpenAPISDK.MessageSetup4_8Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert {
    class ConfirmParameter {
        private ConfirmParameter() {
        }

        public static API.ResConfirmNS.ResConfirm ToResSdkIF(APIMessageNS.IF.AppResExtConfirmNS.AppResExtConfirm input) {
            string[,] copylist = new string[2, 2] {
                  { "AppResExtConfirm.Result", "ResConfirm.Result" },
                  { "AppResExtConfirm.Item", "ResConfirm.Item" }};

            // The object is created through the SDK alias and declared through API, which name the
            // same namespace.
            API.ResConfirmNS.ResConfirm output = new SDK.ResConfirmNS.ResConfirm();
            new CopyValue().CopyTo(false, copylist, input, output);

            return output;
        }

        /// <summary>
        /// Unlike the other requests here, this one also carries the Session alongside the
        /// registration.
        /// </summary>
        public static MessageNS.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(API.ReqConfirmNS.ReqConfirm input) {
            string[,] copylist = new string[3, 2] {
                  { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                  { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                  { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }};

            MessageNS.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageNS.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, copylist, input, output);

            return output;
        }
    }
}
