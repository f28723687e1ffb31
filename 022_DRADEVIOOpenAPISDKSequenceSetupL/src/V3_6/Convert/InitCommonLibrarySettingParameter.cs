using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using MsgCommonLibrarySettingNS = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Variable definition
        /// </summary>
        private string[,] ParameterTable = { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }, 
                                             { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }};


        /// <summary>
        /// Convert SDK object to MsgCommonLibrarySettingNS.CommonLibrarySetting object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public MsgCommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {

            // The table maps only LogInfo and CheckDataInfo, so any other member of the SDK object
            // is not named for the copy.
            MsgCommonLibrarySettingNS.CommonLibrarySetting output;
            output = new MsgCommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue val = new CopyValue();
            // True matches the SDK-to-message direction used throughout these converters.
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }
    }
}
