/*
 * Converts a set-icon request from SDK form to message-library form and the icon reply back, using
 * CopyValue.CopyTo and two name tables built in the constructor. The request side names six
 * members through its table and then assigns FileStream directly, outside the table. The reply
 * side names only Icon.
 */
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetIconNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// SetIcon Convert。
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// ReqSetIcon の ConvertTable。
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// ResSetIcon の ConvertTable。
        /// </summary>
        private string[,] ResParameterTable;


        public SetIconParameter()
        {
            // Six rows, message-side path first and SDK-side path second. FileStream has no row
            // here and is handled in ToReqMessage.
            ReqParameterTable = new string[,] {
            {"AppReqExtSetIcon.ApplicationRegistration"           , "ReqSetIcon.ApplicationRegistration"           },
            {"AppReqExtSetIcon.IconType"                          , "ReqSetIcon.IconType"                          },
            {"AppReqExtSetIcon.ApplicationLogoIcon"               , "ReqSetIcon.ApplicationLogoIcon"               },
            {"AppReqExtSetIcon.CommonIcon"                        , "ReqSetIcon.CommonIcon"                        },
            {"AppReqExtSetIcon.FileName"                          , "ReqSetIcon.FileName"                          },
            {"AppReqExtSetIcon.theSignedForm"                     , "ReqSetIcon.theSignedForm"                     }
                };

            ResParameterTable = new string[,] {
            {"AppResExtSetIcon.Icon"                              , "ResSetIcon.Icon"                              },
                };
        }
        public AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // 変換先の型（引数は変換先に渡す値）
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);

            // FileStream is assigned directly from the input after CopyTo, so this value wins over
            // anything the table copy may have placed there.
            output.FileStream = input.FileStream;

            return output;

        }
        /// <summary>
        /// The reply table has one row, so Icon is the only member it names. No stream is carried
        /// across in this direction.
        /// </summary>
        public ResSetIcon ToResSdkIF(AppResExtSetIcon input)
        {
            // 変換先の型（引数は変換先に渡す値）
            ResSetIcon output = new ResSetIcon();
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);

            return output;

        }
    }
}
