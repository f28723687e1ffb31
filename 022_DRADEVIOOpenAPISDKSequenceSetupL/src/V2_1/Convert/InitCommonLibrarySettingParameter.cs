/*
 * Converts the SDK-side CommonLibrarySetting into the version 2.1 message-library type of the same
 * name, copying LogInfo and CheckDataInfo through the path table built in the constructor.
 * ToMessage creates a new result on each call and passes it with the table to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        private String[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
            // CopyTable設定
            ParameterTable = new String[,] { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }
                                            , { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
                                            };
        }

        /// <summary>
        /// IF制御変換からメッセージ送信変換を実行(2.1)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting ret = new CommonLibrarySetting();

            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            return ret;
        }
    }
}
