/*
 * Converts an SDK SetLanguageData request into the 3.8 message-library request. It copies the
 * specified language, the control list, the screen and the screen list by name through
 * CopyValue.CopyTo. A property with no row in the table is not copied by this method.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// SetLanguageDataメソッドのパラメーターを管理するクラス
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// スタティックメンバメソッドを使用するためのプライベートコンストラクタ。
        /// </summary>
        private SetLanguageDataParameter()
        {
        }

        /// <summary>
        /// ReqSetLanguageDataのパラメーターを、AppReqExtSetLanguageDataへ変換します。
        /// </summary>
        /// <param name="input">ReqSetLanguageDataのインスタンス</param>
        /// <returns>変換した値を格納したAppReqExtSetLanguageDataのインスタンス</returns>
        public static MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ToReqMessage(IF.ReqSetLanguageDataNS.ReqSetLanguageData input)
        {
            //パラメーター変換テーブル
            string[,] paramTable = {
                                   { "AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage" },
                                   { "AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList" },
                                   { "AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen" },
                                   { "AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList" }
                               };

            // A new message request is created for each call and filled from the rows above.
            MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData ret = new MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS.AppReqExtSetLanguageData();
            // true: the SDK request is the source and the message-library request the target.
            new CopyValue().CopyTo(true, paramTable, input, ret);

            return ret;
        }
    }
}
