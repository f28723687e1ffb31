/*
 * Converts the SDK common library setting into the version 1.3 message type of the same name. It
 * copies LogInfo and CheckDataInfo through CopyValue.CopyTo using the instance's path table. Both
 * columns hold identical paths because both types are named CommonLibrarySetting.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// Request Parameter
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        #region "プロパティ"

        /// <summary>
        /// Request変数値格納テーブル
        /// </summary>
        private string[,] ParameterTable = 
            { 
                //Sdk    //Library    
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// ReqInitCommonLibrarySetting → Message1.3雛形。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // A new message object is built on every call. true is the flag the request converters
            // pass for the SDK-to-message direction.
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue cls = new CopyValue();
            cls.CopyTo(true, this.ParameterTable, input, output);
            return output;
        }
    }
}
