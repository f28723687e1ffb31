/*
 * Builds the device request for saving the accounting-account configuration from the SDK request,
 * for the 3.6 message set. ToReqMessage creates an empty AppReqExtSetAccountMapConfiguration and
 * passes it, the input and a six-row path table to CopyValue.CopyTo with true. That is the flag
 * used wherever the output is the message-library type in the first column. The rows cover
 * ApplicationRegistration, CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and
 * Configuration. Nothing is kept between calls, and the private constructor leaves the static
 * method as the only entry.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// 会計管理アカウント設定登録パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class SetAccountMapConfigurationParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private SetAccountMapConfigurationParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// 会計管理アカウント設定登録のMFP入力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]会計管理アカウント設定登録</param>
        /// <returns>[出力]会計管理アカウント設定登録</returns>
        //-------------------------------------------------------
        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppReqExtSetAccountMapConfiguration.ApplicationRegistration",    "ReqSetAccoountMapConfiguration.ApplicationRegistration"    },
                 {    "AppReqExtSetAccountMapConfiguration.CurrencyUnit",               "ReqSetAccoountMapConfiguration.CurrencyUnit"               },
                 {    "AppReqExtSetAccountMapConfiguration.UnitSize",                   "ReqSetAccoountMapConfiguration.UnitSize"                   },
                 {    "AppReqExtSetAccountMapConfiguration.DocumentSizeList",           "ReqSetAccoountMapConfiguration.DocumentSizeList"           },
                 {    "AppReqExtSetAccountMapConfiguration.ScanAccountForm",            "ReqSetAccoountMapConfiguration.ScanAccountForm"            },
                 {    "AppReqExtSetAccountMapConfiguration.Configuration",              "ReqSetAccoountMapConfiguration.Configuration"              },
            };

            //出力型を初期化
            AppReqExtSetAccountMapConfiguration output = new AppReqExtSetAccountMapConfiguration();

            //AtoB
            new CopyValue().CopyTo(true, convTable, input, output);

            // Returns a fresh message object on each call, owned by the caller; only the six paths
            // listed in the table are handed to CopyTo.
            return output;
        }
    }
}
