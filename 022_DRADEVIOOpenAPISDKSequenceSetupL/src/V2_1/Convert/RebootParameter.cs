/*
 * Converts a reboot request from the SDK interface into the 2.1 message type. It copies the single
 * ApplicationRegistration property through CopyValue.CopyTo, using a one-row name table. The
 * private constructor leaves the static ToReqMessage as the only entry point.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    internal class RebootParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// ReqReboot -> AppReqExtReboot変換
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            //出力パラメータ
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtRebootNS.AppReqExtReboot output = null;

            //パラメータテーブル作成
            string[,] sParameter =
            {
                //応用要求拡張(アプリケーションメッセージ)_再起動               <-  要求(メッセージ)_再起動
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"},
            };

            //出力変数生成
            output = new DRADEVIO 
                .OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtRebootNS.AppReqExtReboot();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The first column names the output property, and a true flag goes with that layout,
            // as in the other request conversions here.
            Copy.CopyTo(true, sParameter, input, output);

            // A new object is returned on every call, never null.
            return output;
        }
    }
}
