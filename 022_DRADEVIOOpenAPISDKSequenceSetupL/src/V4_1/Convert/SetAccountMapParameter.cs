/*
 * Builds the message-library account-map request from the SDK's ReqSetAccountMap. It copies three
 * properties, ApplicationRegistration, SpecialUserType and AccountMap, which are named in a path
 * table and passed to CopyValue.CopyTo along with a new AppReqExtSetAccountMap.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    //<summary>
    //申請者登録申請パラメータクラス
    //</summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetAccountMapParameter()
        {}
        ///<summary>
        ///外部入力パラメータセット
        ///</summary>
        /// <param name="input">ReqSetAccountMap</param>
        /// <returns>AppReqExtSetAccountMap</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            //入出力引数選択文字列配列定義
            string[,] ioParameter = {
                { "AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap" },
            };
            AppReqExtSetAccountMap outParam = new AppReqExtSetAccountMap();
            // Passes true, as the other request converters do. Any ReqSetAccountMap property not
            // listed in the table above is not passed to the copy.
            new CopyValue().CopyTo(true, ioParameter, input, outParam);
            return outParam;
        }
    }
}
