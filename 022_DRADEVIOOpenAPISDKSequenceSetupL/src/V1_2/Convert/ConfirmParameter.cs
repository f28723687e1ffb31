/*
 * Converts the confirm exchange: ToReqMessage turns the SDK ReqConfirm into the message-library
 * AppReqExtConfirm, and ToResSdkIF turns the reply AppResExtConfirm back into ResConfirm. Both go
 * through CopyValue.CopyTo with name tables built once in the constructor, passing true for the
 * request and false for the reply. Each call creates its own CopyValue and output object.
 */
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Confirm Convert。
    /// </summary>
    internal class ConfirmParameter
    {

        /// <summary>
        /// ReqConfirm の ConvertTable。
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// ResConfirm の ConvertTable。
        /// </summary>
        private string[,] ResParameterTable;

        public ConfirmParameter()
        {
            // Session, ApplicationRegistration and Item are the request members named, with the
            // message-side path in column 0 and the SDK-side path in column 1.
            ReqParameterTable = new string[,] {
            {"AppReqExtConfirm.Session"                             ,"ReqConfirm.Session"                               },
            {"AppReqExtConfirm.ApplicationRegistration"             ,"ReqConfirm.ApplicationRegistration"               },
            {"AppReqExtConfirm.Item"                                ,"ReqConfirm.Item"                                  }
                };
            // The reply names Result and Item; Session is not named in this direction.
            ResParameterTable = new string[,] {
            {"AppResExtConfirm.Result"                              ,"ResConfirm.Result"                                },
            {"AppResExtConfirm.Item"                                ,"ResConfirm.Item"                                  }
                };
        }

        public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // A new CopyValue per call means nothing set on it, such as its flags, carries over
            // between calls.
            CopyValue copyValue_Instance = new CopyValue();
            // 変換先の型（引数は変換先に渡す値）
            ResConfirm output = new ResConfirm();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);

            return output;
        }

        public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            CopyValue copyValue_Instance = new CopyValue();
            // 変換先の型（引数は変換先に渡す値）
            AppReqExtConfirm output = new AppReqExtConfirm();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);

            return output;
        }
    }
}
