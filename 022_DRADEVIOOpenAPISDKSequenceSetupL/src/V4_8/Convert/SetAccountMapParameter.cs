/*
 * Builds the 4.8 message-library SetAccountMap request from the SDK's ReqSetAccountMap. It uses
 * the same three member pairs as the 3.6 and 4.6 versions in this document, and only the target
 * message type differs. ToReqMessage creates the empty request, lets CopyValue.CopyTo fill it and
 * returns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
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
        public static MessageSetup4_8Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap
            ToReqMessage(IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // The left column is the outgoing message member and the right column the SDK source
            // member. This table is the only place the method names what to copy.
            string[,] conditions =       { {"AppReqExtSetAccountMap.ApplicationRegistration"    , "ReqSetAccountMap.ApplicationRegistration"} 
                                         , {"AppReqExtSetAccountMap.SpecialUserType"            , "ReqSetAccountMap.SpecialUserType"} 
                                         , {"AppReqExtSetAccountMap.AccountMap"                 , "ReqSetAccountMap.AccountMap"} 
                                         };


            MessageSetup4_8Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret =
                new MessageSetup4_8Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            CopyValue copyValue = new CopyValue();
            // A fresh CopyValue per call means no state carries over between conversions.
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
    }
}
