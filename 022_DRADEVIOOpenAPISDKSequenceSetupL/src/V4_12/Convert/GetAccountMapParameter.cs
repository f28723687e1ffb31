/*
 * Converts the get-account-map request and response between the SDK interface classes and the 4.12
 * message classes. Each method builds a table of paired property paths and passes it, with the
 * source and a new target, to CopyValue.CopyTo. It passes true for the request direction and false
 * for the response direction. The class has only static methods and a private constructor.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// IFと通信メッセージの相互変換する
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// private Constractor
        /// </summary>
        private GetAccountMapParameter()
        {
        }
        /// <summary>
        ///  通信メッセージ相当クラスに変換する
        /// </summary>
        /// <param name="input">int IF(要求)相当クラス</param>
        /// <returns>4_12通信メッセージ</returns>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Each row pairs a message-class path in the first column with the matching interface
            // path in the second. Only ApplicationRegistration and SpecialUserType are carried
            // into the message.
            string[,] Table = new string[2, 2] { 
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };

            AppReqExtGetAccountMap ret = new AppReqExtGetAccountMap();
            // The new message object is filled in place and returned, so the caller always
            // receives a fresh object.
            new CopyValue().CopyTo(true, Table, input, ret);           
            return ret;
        }

        /// <summary>
        ///  IF（レスポンス）相当クラスに変換する
        /// </summary>
        /// <param name="input">int 通信メッセージ</param>
        /// <returns>int IF(レスポンス)相当クラス</returns>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Only Result, SpecialUserType and AccountMap are copied from the response. Anything
            // not listed stays at the interface class's defaults.
            string[,] Table = new string[3, 2] { 
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"} ,
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"} ,
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"},
            };

            ResGetAccountMap ret = new ResGetAccountMap();
            new CopyValue().CopyTo(false, Table, input, ret);   
            return ret;
        }
    }
}
