/*
 * Converts the SDK ReqSetAccountMap into the 4.9 AppReqExtSetAccountMap request message. It copies
 * the application registration, special user type and account map through CopyValue.CopyTo, using
 * a three-row path table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    class SetAccountMapParameter
    {
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// ReqSetAccountMap -> AppReqExtSetAccountMap変換処理
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // 対応パラメータ
            string[,] t_para = new string[3, 2]{
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"}
                ,{ "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"}
                ,{ "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            // 戻りパラメータ生成
            // 出力パラメータ生成
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            CopyValue cls_cpy = new CopyValue();
            // True is passed, as in the other request conversions. The new message is returned
            // after this single copy, so any property without a row keeps its default.
            cls_cpy.CopyTo(true, t_para, input, output);
            return output;
        }
    }
}
