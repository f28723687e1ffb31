/*
 * Builds the 4.7 message-library SetCustomApplicationSetting request from the SDK's
 * ReqSetCustomApplicationSetting. ToReqMessage copies three named members into a newly created
 * request through CopyValue.CopyTo and returns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// SetCustomApplicationSetting専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }
        /// <summary>
        /// SetCustomApplicationSetting IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqSetCustomApplicationSettingオブジェクト</param>
        /// <returns>SetCustomApplicationSetting オブジェクト (内部で生成)</returns>
        public static MessageSetup4_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting
            ToReqMessage(IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // Each row pairs the outgoing message member (left) with the SDK member of the same
            // name (right). ApplicationGroupingSetting is listed alongside AppButton and Kind, and
            // this table is the only place the method says which members to copy.
            string[,] conditions =       { {"AppReqExtSetCustomApplicationSetting.AppButton"             , "ReqSetCustomApplicationSetting.AppButton"} 
                                         , {"AppReqExtSetCustomApplicationSetting.Kind"                  , "ReqSetCustomApplicationSetting.Kind"} 
                                         , { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting" , "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" } 
                                         };


            MessageSetup4_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ret = 
                new MessageSetup4_7Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // True gives the same call form used on the request side by the other ToReqMessage
            // methods.
            copyValue.CopyTo(true, conditions, input, ret);
            
            return ret;
        }
    }
}
