/*
 * Converts confirm exchanges for version 3.7 in both directions: ToReqMessage maps the SDK
 * ReqConfirm onto the AppReqExtConfirm request, and ToResSdkIF maps the AppResExtConfirm response
 * back to the SDK ResConfirm. Each method builds its own path table and CopyValue on every call,
 * so the two directions share no state.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // CopyTable設定
            string[,] aParameterTable = { { "AppResExtConfirm.Result", "ResConfirm.Result" }
                                        , { "AppResExtConfirm.Item", "ResConfirm.Item" }
                                        };
            IF.ResConfirmNS.ResConfirm ret = new IF.ResConfirmNS.ResConfirm();
            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(false, aParameterTable, input, ret);
            return ret;
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // CopyTable設定
            string[,] aParameterTable = { { "AppReqExtConfirm.Session", "ReqConfirm.Session" }
                                        , { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }
                                        , { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                                        };
            // The request direction passes true, like the other converters whose output is a
            // message type.
            DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ret = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(true, aParameterTable, input, ret);
            return ret;
        }
    }
}
