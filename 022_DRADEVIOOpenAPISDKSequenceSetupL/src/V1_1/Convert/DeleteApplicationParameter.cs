/*
 * Converts the delete-application request from SDK form into message-library form, and the reply
 * back the other way. Each direction goes through a two-column name table and CopyValue.CopyTo.
 * Both tables are built once in the constructor and hold a single ApplicationRegistration row, so
 * that is the only member either direction names.
 */
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// DeleteApplication Convert。
    /// </summary>
    internal class DeleteApplicationParameter
    {

        /// <summary>
        /// ReqDeleteApplication の ConvertTable。
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// ResDeleteApplication の ConvertTable。
        /// </summary>
        private string[,] ResParameterTable;

        public DeleteApplicationParameter()
        {
            // Column 0 is the message-side path and column 1 the SDK-side path in both tables.
            // Only the boolean passed to CopyTo differs between the directions.
            ReqParameterTable = new string[,] {
            {"AppReqExtDeleteApplication.ApplicationRegistration"         , "ReqDeleteApplication.ApplicationRegistration"   }};
            ResParameterTable = new string[,] {
            {"AppResExtDeleteApplication.ApplicationRegistration"         , "ResDeleteApplication.ApplicationRegistration"   }};
        }
        public AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // 変換先の型（引数は変換先に渡す値）
            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);

            return output;

        }
        public ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // 変換先の型（引数は変換先に渡す値）
            ResDeleteApplication output = new ResDeleteApplication();
            // Each call creates its own output and CopyValue, so repeated calls on one instance
            // share only the tables.
            CopyValue copyValue_Instance = new CopyValue();
            // コンバート用テーブルと変換先型と引数の型をCopyToメソッドに渡すと振り分けてくれます
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);

            return output;

        }
    }
}
