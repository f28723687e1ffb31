using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Convert SequenceSetupLibrary's CommonLibrarySetting Parameter to 
    /// MessageSetupLibrary's CommonLibrarySetting Parameter.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// ParameterTable
        /// </summary>
        private string[,] ParameterTable =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
            { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
        };

        /// <summary>
        /// Convert from SequenceSetupLibraryIf's CommonLibrarySetting Parameter to 
        /// MessageSetupLibraryIf's CommonLibrarySetting Parameter.
        /// </summary>
        /// <param name="input">Input Param</param>
        /// <returns>Output Param</returns>
        public CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Unlike the other converters this is an instance method, since ParameterTable is an
            // instance field.
            CommonLibrarySetting output = new CommonLibrarySetting();

            // Copy the parameter table
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Only LogInfo and CheckDataInfo come from the input; every other field keeps its
            // default.
            return output;
        }

    }
}
