/*
 * Converts a framework GetApplicationList response into the SDK response type. A one-row table
 * names the application registration list on each side. CopyValue.CopyTo walks that table from the
 * framework input into a freshly created SDK output, which is then returned.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    // 機能固有
    using AppReqExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtGetApplicationListNS.AppReqExtGetApplicationList;
    using AppResExtGetApplicationList = DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList;
    using ReqGetApplicationList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS.ReqGetApplicationList;
    using ResGetApplicationList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList;

    /// <summary>
    /// V1.1 GetApplicationListパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// SDK―ＦＷパラメータ変換（応答）
        /// </summary>
        /// <param name="input">ＦＷ応答パラメータ</param>
        /// <returns>SDK応答パラメータ</returns>
        public ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            //------------------------------------
            // パラメータ対応表
            // パラメータ名：「FW」、「SDK」の順でマッピングする
            //------------------------------------
            string[,] ParameterTable = new string[,] 
            {
                {"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}
            };
            // パラメータ定義
            ResGetApplicationList output = new ResGetApplicationList();

            // 変換処理
            CopyValue objCopyValue = new CopyValue();
            // The first argument is false here, as in every response converter in this document,
            // while every request converter passes true. The table keeps the framework path in
            // column 0 and the SDK path in column 1, even though this copy runs from framework to
            // SDK.
            objCopyValue.CopyTo(false, ParameterTable, input, output);

            ///変換処理結果を返却する
            return output;
        }
    }
}
