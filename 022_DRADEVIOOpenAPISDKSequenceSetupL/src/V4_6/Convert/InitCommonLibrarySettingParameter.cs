/*
 * Turns the SDK's common library setting into the 4.6 message library's type of the same name by
 * copying LogInfo and CheckDataInfo. The mapping is built once in the constructor and reused by
 * every ToMessage call on that instance.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.CommonLibrarySettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        private string[,] ParameterTable;
        public InitCommonLibrarySettingParameter()
        {
            // Both columns hold the same strings because the source and target types share a name
            // and differ only by namespace.
            string[,] w_ParameterTable ={{"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                                         {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}};

            ParameterTable = w_ParameterTable;
        }
        public DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
