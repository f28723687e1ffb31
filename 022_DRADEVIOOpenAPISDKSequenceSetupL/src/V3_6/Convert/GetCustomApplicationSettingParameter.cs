/*
 * Converts a GetCustomApplicationSetting response from the 3.6 message library into the SDK's
 * ResGetCustomApplicationSetting. The static ToResSdkIF builds a table that pairs member names,
 * creates an empty result and passes both objects with the table to CopyValue.CopyTo, which fills
 * the result. The table names only Result and AppButton.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// GetCustomApplicationSetting専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }
        /// <summary>
        /// GetCustomApplicationSetting IF のレスポンスメッセージを生成する
        /// </summary>
        /// <param name="input">AppResExtGetCustomApplicationSettingオブジェクト</param>
        /// <returns>ResGetCustomApplicationSetting オブジェクト (内部で生成)</returns>
        public static IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting
            ToResSdkIF(MessageSetup3_6Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Each row pairs a member of the message-library type (left) with the SDK member
            // (right). The left column names the message side even though it is the source here.
            string[,] conditions =       { {"AppResExtGetCustomApplicationSetting.Result"                , "ResGetCustomApplicationSetting.Result"}
                                         , {"AppResExtGetCustomApplicationSetting.AppButton"             , "ResGetCustomApplicationSetting.AppButton"}
                                         };


            IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ret = new IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // The flag is false, as in every response conversion in this document; the request
            // conversions pass true.
            copyValue.CopyTo(false, conditions, input, ret);

            return ret;
        }
    }
}
