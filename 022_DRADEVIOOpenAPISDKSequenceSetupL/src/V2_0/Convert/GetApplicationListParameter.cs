/*
 * Converts the 2.0 message-library application-list response into the SDK response, using a
 * one-row name table passed to CopyValue.CopyTo. The class is used only through its static method.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// GetApplicationListメソッドのパラメーターを管理するクラス
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// ResExtGetApplicationListクラスの値を、ResGetApplicationListクラスへ変換します。
        /// </summary>
        /// <param name="input">デバイスから取得したデータ</param>
        /// <returns>変換した値を格納したResGetApplicationListのインスタンス</returns>
        public static IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(MessageSetup2_0Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" }
                               };

            // A fresh SDK response is filled on each call, so the result shares no object
            // reference with earlier calls.
            IF.ResGetApplicationListNS.ResGetApplicationList ret = new IF.ResGetApplicationListNS.ResGetApplicationList();
            // The false flag is the one passed by every response-direction conversion here, where
            // the message object is the input and the SDK object is filled.
            new CopyValue().CopyTo(false, paramTable, input, ret);

            return ret;
        }
    }
}
