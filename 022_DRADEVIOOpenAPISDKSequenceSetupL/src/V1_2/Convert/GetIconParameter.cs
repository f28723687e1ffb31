/*
 * Converts a get-icon request from SDK form to message-library form and the icon reply back, using
 * CopyValue.CopyTo and two name tables built in the constructor. The reply direction also carries
 * FileStream across by direct assignment after the table copy. The request direction has no such
 * extra step.
 */
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// GetIcon Convert。
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// ReqGetIcon の ConvertTable。
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// ResGetIcon の ConvertTable。
        /// </summary>
        private string[,] ResParameterTable;


        public GetIconParameter()
        {
            // Request rows for ApplicationRegistration, IconType and Icon, message-side path first
            // and SDK-side path second.
            ReqParameterTable = new string[,] {
            {"AppReqExtGetIcon.ApplicationRegistration"      , "ReqGetIcon.ApplicationRegistration"      },
            {"AppReqExtGetIcon.IconType"                     , "ReqGetIcon.IconType"                     },
            {"AppReqExtGetIcon.Icon"                         , "ReqGetIcon.Icon"                         }
                };

            // Reply rows for Icon, Result, FileName and theSignedForm. FileStream has no row and
            // is set in ToResSdkIF.
            ResParameterTable = new string[,] {
            {"AppResExtGetIcon.Icon"                         , "ResGetIcon.Icon"                         },
            {"AppResExtGetIcon.Result"                     , "ResGetIcon.Result"                     },
            {"AppResExtGetIcon.FileName"                     , "ResGetIcon.FileName"                     },
            {"AppResExtGetIcon.theSignedForm"                , "ResGetIcon.theSignedForm"                }
                };
        }

        /// <summary>
        /// Passes true, the value every request conversion here uses.
        /// </summary>
        public AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        {
            // 変換先の型（引数は変換先に渡す値）
            AppReqExtGetIcon output = new AppReqExtGetIcon();
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);

            return output;
        }

        public ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        {
            // 変換先の型（引数は変換先に渡す値）
            ResGetIcon output = new ResGetIcon();
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);

            // Because this runs after CopyTo, the reply's FileStream value is what the SDK object
            // ends up with, whatever the table copy did.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
