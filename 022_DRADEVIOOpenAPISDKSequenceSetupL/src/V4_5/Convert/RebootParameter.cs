/*
 * Builds the 4.5 message-library Reboot request from the SDK's ReqReboot. ToReqMessage creates an
 * empty AppReqExtReboot, has CopyValue.CopyTo fill ApplicationRegistration (the only member named
 * in the table) and returns it.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Reboot専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private RebootParameter()
        {
        }
        /// <summary>
        /// Reboot IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqRebootオブジェクト</param>
        /// <returns>Reboot オブジェクト (内部で生成)</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            string[,] conditions =       { {"AppReqExtReboot.ApplicationRegistration"   , "ReqReboot.ApplicationRegistration"} 
                                         };


            AppReqExtReboot ret = new AppReqExtReboot();

            CopyValue copyValue = new CopyValue();
            // True is the flag every request conversion in this document passes; the response
            // conversions pass false.
            copyValue.CopyTo(true, conditions, input, ret);

            return ret;
        }
    }
}
