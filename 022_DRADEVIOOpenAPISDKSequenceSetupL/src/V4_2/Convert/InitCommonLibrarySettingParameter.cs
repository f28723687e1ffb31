/*
 * Converts the SDK's common library setting to the version 4.2 message type of the same simple
 * name, copying LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Filled by the constructor, then reused by every ToMessage call on this instance.
        /// </summary>
        private string[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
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
        
        /// <summary>
        /// The parameter is qualified with IF. because the unqualified CommonLibrarySetting here
        /// resolves to the 4.2 message type imported above.
        /// </summary>
        public CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting result = new CommonLibrarySetting();
            new CopyValue().CopyTo(true, ParameterTable, input, result);
            return result;
        }

    }
}
