/*
 * Builds the message-library common library settings from the SDK settings, using a two-row path
 * table handed to CopyValue. The constructor sets the table on the instance, and each ToMessage
 * call returns a newly created object.
 */
using System;
using System.Collections.Generic;

using SDKSetupCommoLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// 共通ライブラリ設定クラス
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        string[,] ParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // Both columns hold the same path text because the source and target types share the
            // name CommonLibrarySetting and differ only by namespace.
            ParameterTable = new string[,] { 
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
        }

        /// <summary>
        /// 共通ライブラリ設定変換メソッド
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換済み</returns>
        public MessageSetup2_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SDKSetupCommoLibrary.CommonLibrarySetting input)
        {
            MessageSetup2_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue cs = new CopyValue();
            cs.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
