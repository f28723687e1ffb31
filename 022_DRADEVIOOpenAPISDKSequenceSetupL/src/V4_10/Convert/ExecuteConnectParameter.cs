/*
 * Converts ExecuteConnect in both directions for the 4.10 message library. ToReqMessage fills a
 * new AppReqExtExecuteConnect from the SDK request using three member pairs. ToResSdkIF fills a
 * new ResExecuteConnect from an AppResExtExecuteConnect using two pairs. Each method builds its
 * own table and CopyValue, so the two share no state and can be called in either order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// ExecuteConnect専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class ExecuteConnectParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private ExecuteConnectParameter()
        {
        }
        /// <summary>
        /// ExecuteConnect IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqExecuteConnectオブジェクト</param>
        /// <returns>ExecuteConnect オブジェクト (内部で生成)</returns>
        public static MessageSetup4_10Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect
            ToReqMessage(IF.ReqExecuteConnectNS.ReqExecuteConnect input)
        {
            // The left column is the outgoing message member and the right column the SDK source
            // member.
            string[,] conditions =       { {"AppReqExtExecuteConnect.ApplicationRegistration"   , "ReqExecuteConnect.ApplicationRegistration"} 
                                         , {"AppReqExtExecuteConnect.ConnectionPattern"         , "ReqExecuteConnect.ConnectionPattern"} 
                                         , {"AppReqExtExecuteConnect.NotifyExecutionStatus"     , "ReqExecuteConnect.NotifyExecutionStatus"} 
                                         };


            MessageSetup4_10Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect ret =
                new MessageSetup4_10Library.IF.AppReqExtExecuteConnectNS.AppReqExtExecuteConnect();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
        /// <summary>
        ///  ExecuteConnect IF のレスポンスメッセージを生成する
        /// </summary>
        /// <param name="input">appResExtExecuteConnectオブジェクト</param>
        /// <returns>ResExecuteConnect オブジェクト (内部で生成)</returns>
        public static IF.ResExecuteConnectNS.ResExecuteConnect
            ToResSdkIF(MessageSetup4_10Library.IF.AppResExtExecuteConnectNS.AppResExtExecuteConnect input)
        {
            // In this table the left column still names the message side, which is now the source,
            // and the right column names the SDK target.
            string[,] conditions = { { "AppResExecuteConnect.Result"            , "ResExecuteConnect.Result"} 
                                   , { "AppResExecuteConnect.ConnectionResult"  , "ResExecuteConnect.ConnectionResult"} 
                                   };


            IF.ResExecuteConnectNS.ResExecuteConnect ret =
                new IF.ResExecuteConnectNS.ResExecuteConnect();

            CopyValue copyValue = new CopyValue();
            // Apart from the table and which object is source or target, the flag (false here,
            // true in ToReqMessage) is the only difference between the two CopyTo calls.
            copyValue.CopyTo(false, conditions, input, ret);

            return ret;
        }
    }
}
