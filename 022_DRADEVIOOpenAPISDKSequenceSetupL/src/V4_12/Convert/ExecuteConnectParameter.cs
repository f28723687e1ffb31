/*
 * Converts ExecuteConnect messages between the SDK interface types and the version 4.12 app-format
 * types, in both directions. Each static method builds a table of paired field-name strings,
 * creates an empty target and passes the table, source and target to CopyValue.CopyTo to fill it.
 * The two paths share no state, and the private constructor leaves the static methods as the only
 * entry points.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using IFreq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using IFres = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using AppReq = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS;
using AppRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{

    /// <summary>
    /// ExecuteConnectパラメーター クラス
    /// </summary>
    internal class ExecuteConnectParameter
    {

        #region コンストラクタ

        /// <summary>
        /// インスタンスを初期化します
        /// </summary>
        private ExecuteConnectParameter()
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ExecuteConnect要求メッセージ変換
        /// </summary>
        /// <param name="input">SDK形式メッセージ</param>
        /// <returns>アプリ形式メッセージ</returns>
        public static AppReq.AppReqExtExecuteConnect ToReqMessage(IFreq.ReqExecuteConnect input)
        {
            // Each row pairs an app-format name (left) with an SDK-format name (right); only these
            // three fields are named for the copy.
            string[,] CONST_LIST = {
                { "AppReqExtExecuteConnect.ApplicationRegistration",	"ReqExecuteConnect.ApplicationRegistration" },
                { "AppReqExtExecuteConnect.ConnectionPattern",	"ReqExecuteConnect.ConnectionPattern" },
                { "AppReqExtExecuteConnect.NotifyExecutionStatus",	"ReqExecuteConnect.NotifyExecutionStatus" },
            };

            AppReq.AppReqExtExecuteConnect result = new AppReq.AppReqExtExecuteConnect();

            // True marks this SDK-to-app request path; the response conversion passes false.
            new CopyValue().CopyTo(true, CONST_LIST, input, result);

            return result;
        }

        /// <summary>
        /// ExecuteConnect応答メッセージ変換
        /// </summary>
        /// <param name="input">アプリ形式メッセージ</param>
        /// <returns>SDK形式メッセージ</returns>
        public static IFres.ResExecuteConnect ToResSdkIF(AppRes.AppResExtExecuteConnect input)
        {
            // Same left-app, right-SDK column order as the request table, although the copy now
            // runs from the app message into the SDK message.
            string[,] CONST_LIST = { 
                { "AppResExecuteConnect.Result",	"ResExecuteConnect.Result" },
                { "AppResExecuteConnect.ConnectionResult",	"ResExecuteConnect.ConnectionResult" },
            };

            IFres.ResExecuteConnect result = new IFres.ResExecuteConnect();

            // Passes false, the counterpart of ToReqMessage's true, with the app message as the
            // source and the new SDK object as the target.
            new CopyValue().CopyTo(false, CONST_LIST, input, result);

            return result;
        }

        #endregion
    }
}
