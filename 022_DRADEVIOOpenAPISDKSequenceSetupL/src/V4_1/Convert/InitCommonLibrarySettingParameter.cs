/*
 * Builds the 4.1 message-library CommonLibrarySetting from the SDK-side type of the same name.
 * Unlike the static converters, this class builds its name table once in a public constructor and
 * keeps it in a field. An instance must therefore be created before ToMessage is called, and every
 * call reuses the same table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    ///----- hand code start -----///
    /// <summary>
    /// サブ機能 Initを格納する
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Set only in the constructor; ToMessage reads it on each call.
        /// </summary>
        private string[,] ParameterTable;

        /// <summary>
        /// なしテンプレートで生成しましたが、変更は加えないでください。
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // Both columns hold the same strings because the two types share the name
            // CommonLibrarySetting and the member names LogInfo and CheckDataInfo.
            ParameterTable = new string[,]{
                { "CommonLibrarySetting.LogInfo",
                  "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo",
                  "CommonLibrarySetting.CheckDataInfo" }
            };

        }

        /// <summary>
        /// SDKIFをもらって、CommonLibrarySettingのメンバにつめる
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting temp
                = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // The flag is true because the SDK-side object is the input, as in the
            // request-direction converters.
            new CopyValue().CopyTo(true, ParameterTable, input, temp);
            return temp;
        }
    }
    ///----- hand code end -----///
}
