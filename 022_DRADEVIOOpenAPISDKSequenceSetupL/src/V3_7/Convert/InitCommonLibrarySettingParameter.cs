/*
 * Turns the SDK's common library setting into the version 3.7 message type of the same simple
 * name, copying LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Built once in the constructor and reused by each ToMessage call on the same instance.
        /// </summary>
        private string[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
            // Both columns read the same because the source and target types share the name
            // CommonLibrarySetting.
            ParameterTable = new string[2, 2]
            {
                {
                    "CommonLibrarySetting.LogInfo",
                    "CommonLibrarySetting.LogInfo"
                },
                {
                    "CommonLibrarySetting.CheckDataInfo",
                    "CommonLibrarySetting.CheckDataInfo"
                }
            };

        }
        
        public CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting result = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

    }
}
