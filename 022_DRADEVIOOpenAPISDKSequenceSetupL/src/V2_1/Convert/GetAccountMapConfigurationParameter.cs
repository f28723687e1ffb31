/*
 * Converts the accounting-account-configuration get call both ways for the 2.1 message set.
 * ToReqMessage turns the SDK request into the device request message, and ToResSdkIF turns the
 * device reply into the SDK result. Neither method copies fields itself. Each builds a two-column
 * table of property paths and hands it, with a new empty output object, to CopyValue.CopyTo. In
 * both tables the first column names the message-library type and the second the SDK type. CopyTo
 * gets true when the output is the message type and false when the input is. The request carries
 * only ApplicationRegistration, while the reply carries five fields.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// 会計管理アカウント設定取得パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class GetAccountMapConfigurationParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private GetAccountMapConfigurationParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// 会計管理アカウント設定取得のMFP入力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]会計管理アカウント設定取得</param>
        /// <returns>[出力]会計管理アカウント設定取得</returns>
        //-------------------------------------------------------
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppReqExtGetAccountMapConfiguration.ApplicationRegistration",    "ReqGetAccoountMapConfiguration.ApplicationRegistration"    },
            };

            //出力型を初期化
            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            //AtoB
            new CopyValue().CopyTo(true, convTable, input, output);

            // Returns a new object on every call, so callers never share an instance;
            // ApplicationRegistration is the only path handed to CopyTo for this request.
            return output;
        }
        //-------------------------------------------------------
        /// <summary>
        /// 会計管理アカウント設定取得のSDK出力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]会計管理アカウント設定取得</param>
        /// <returns>[出力]会計管理アカウント設定取得 </returns>
        //-------------------------------------------------------
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppResExtGetAccountMapConfiguration.CurrencyUnit",          "ResGetAccountMapConfiguration.CurrencyUnit"    },
                 {    "AppResExtGetAccountMapConfiguration.UnitSize",              "ResGetAccountMapConfiguration.UnitSize"    },
                 {    "AppResExtGetAccountMapConfiguration.DocumentSizeList",      "ResGetAccountMapConfiguration.DocumentSizeList"    },
                 {    "AppResExtGetAccountMapConfiguration.ScanAccountForm",       "ResGetAccountMapConfiguration.ScanAccountForm"    },
                 {    "AppResExtGetAccountMapConfiguration.Configuration",         "ResGetAccountMapConfiguration.Configuration"    },
            };

            //出力型を初期化
            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            //AtoB
            new CopyValue().CopyTo(false, convTable, input, output);

            // CurrencyUnit, UnitSize, DocumentSizeList, ScanAccountForm and Configuration are the
            // only paths passed to CopyTo. The class cannot be instantiated because its
            // constructor is private, so these static methods are its whole use, and each call
            // builds its table and output afresh with no state kept between calls.
            return output;
        }
    }
}
