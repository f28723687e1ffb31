/*
 * Builds the 3.6 message-library SetAccountMap request from the SDK's ReqSetAccountMap.
 * ToReqMessage lists three member pairs, creates an empty request, lets CopyValue.CopyTo fill it
 * from the input and then returns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// SetAccountMap専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private SetAccountMapParameter()
        {
        }
        /// <summary>
        /// SetAccountMap IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqSetAccountMapオブジェクト</param>
        /// <returns>SetAccountMap オブジェクト (内部で生成)</returns>
        public static MessageSetup3_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap
            ToReqMessage(IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // The left column names the outgoing message member and the right the SDK source
            // member. This table is the only place the method says which members to copy.
            string[,] conditions =       { {"AppReqExtSetAccountMap.ApplicationRegistration"    , "ReqSetAccountMap.ApplicationRegistration"} 
                                         , {"AppReqExtSetAccountMap.SpecialUserType"            , "ReqSetAccountMap.SpecialUserType"} 
                                         , {"AppReqExtSetAccountMap.AccountMap"                 , "ReqSetAccountMap.AccountMap"} 
                                         };


            MessageSetup3_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret = new MessageSetup3_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            CopyValue copyValue = new CopyValue();
            // True marks this as a request conversion, matching the other ToReqMessage methods.
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
    }
}
