/*
 * Builds the 4.6 message-library SetAccountMap request from the SDK's ReqSetAccountMap.
 * ToReqMessage lists three member pairs, creates an empty AppReqExtSetAccountMap, lets
 * CopyValue.CopyTo fill it and returns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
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
        public static MessageSetup4_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap
            ToReqMessage(IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // The left column is the member of the outgoing message and the right column the SDK
            // source member. This table is the only place the method says which members to copy.
            string[,] conditions =       { {"AppReqExtSetAccountMap.ApplicationRegistration"    , "ReqSetAccountMap.ApplicationRegistration"} 
                                         , {"AppReqExtSetAccountMap.SpecialUserType"            , "ReqSetAccountMap.SpecialUserType"} 
                                         , {"AppReqExtSetAccountMap.AccountMap"                 , "ReqSetAccountMap.AccountMap"} 
                                         };


            MessageSetup4_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret =
                new MessageSetup4_6Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            CopyValue copyValue = new CopyValue();
            // True marks the request direction, as in each ToReqMessage method in this document.
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
    }
}
