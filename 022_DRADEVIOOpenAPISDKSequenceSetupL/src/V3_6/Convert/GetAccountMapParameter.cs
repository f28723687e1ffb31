/*
 * Converts the accounting-account get call for the 3.6 message set. ToReqMessage copies
 * ApplicationRegistration and SpecialUserType from the SDK request into a new device request.
 * ToResSdkIF copies Result, SpecialUserType and AccountMap from the device reply into a new SDK
 * result. Both hand a path table and the new object to CopyValue.CopyTo. The flag is true for the
 * request, whose output is the message-library type in the first column, and false for the reply,
 * whose input is that type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// 会計管理アカウント設定取得パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class GetAccountMapParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private GetAccountMapParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// 会計管理アカウント設定取得 のMFP入力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]会計管理アカウント設定取得</param>
        /// <returns>[出力]会計管理アカウント設定取得</returns>
        //-------------------------------------------------------
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppReqExtGetAccountMap.ApplicationRegistration",    "ReqGetAccountMap.ApplicationRegistration"    },
                 {    "AppReqExtGetAccountMap.SpecialUserType",            "ReqGetAccountMap.SpecialUserType"    },
            };

            //出力型を初期化
            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();

            //AtoB
            new CopyValue().CopyTo(true, convTable, input, output);

            // Returns a new request on each call. Only the two rows above, ApplicationRegistration
            // and SpecialUserType, are passed to CopyTo, so nothing else from the SDK request is
            // asked for.
            return output;
        }

        //-------------------------------------------------------
        /// <summary>
        /// 会計管理アカウント設定取得のSDK出力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]会計管理アカウント設定取得</param>
        /// <returns>[出力]会計管理アカウント設定取得 </returns>
        //-------------------------------------------------------
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppResExtGetAccountMap.Result",              "ResGetAccountMap.Result"    },
                 {    "AppResExtGetAccountMap.SpecialUserType",     "ResGetAccountMap.SpecialUserType"    },
                 {    "AppResExtGetAccountMap.AccountMap",          "ResGetAccountMap.AccountMap"    },
            };

            //出力型を初期化
            ResGetAccountMap output = new ResGetAccountMap();

            //AtoB
            new CopyValue().CopyTo(false, convTable, input, output);

            // The result is a new object on each call. Result travels through the same table as
            // SpecialUserType and AccountMap, so all three come from a single CopyTo call with no
            // separate handling.
            return output;
        }
    }
}
