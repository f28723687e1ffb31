/*
 * Converts the SDK common library setting into the 4.7 message form by copying the log and
 * check-data entries through CopyValue. Unlike the other converters here, it is an instance class.
 * It builds its mapping table once in the constructor and reuses it on every ToMessage call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Set only in the constructor in the shown code, and read by each ToMessage call.
        /// </summary>
        private string[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
            ParameterTable = new string[,] {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
        }

        public DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
