/*
 * Converts the device's application-list reply into the SDK result for the 3.6 message set.
 * ToResSdkIF hands a one-row table naming ApplicationRegistrationList, the reply and a new
 * ResGetApplicationList to CopyValue.CopyTo with false. That is the value used where the input is
 * the message-library type. No request conversion exists for this call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// アプリケーション一覧取得パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class GetApplicationListParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private GetApplicationListParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// アプリケーション一覧取得のSDK出力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]アプリケーション一覧取得</param>
        /// <returns>[出力]アプリケーション一覧取得</returns>
        //-------------------------------------------------------
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppResExtGetApplicationList.ApplicationRegistrationList",    "ResGetApplicationList.ApplicationRegistrationList"    },
            };

            //出力型を初期化
            ResGetApplicationList output = new ResGetApplicationList();

            //AtoB
            new CopyValue().CopyTo(false, convTable, input, output);

            // Each call returns a new ResGetApplicationList, filled only through the single
            // ApplicationRegistrationList row.
            return output;
        }
    }
}
