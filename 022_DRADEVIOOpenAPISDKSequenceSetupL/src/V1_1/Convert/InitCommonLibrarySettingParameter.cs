/*
 * Converts an SDK-side CommonLibrarySetting into the MessageSetup1_1 CommonLibrarySetting. The
 * caller creates an instance and calls ToMessage, which hands this two-row property table to
 * CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    using System;

    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Each row gives the same path on both sides, because both types are named
        /// CommonLibrarySetting. LogInfo and CheckDataInfo are the only properties passed to
        /// CopyTo.
        /// </summary>
        private string[,] ParameterTable = {
			{"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
			{"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
		};

        public InitCommonLibrarySettingParameter()
        {
        }

        public MessageSetup1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // True is the flag that every SDK-to-message conversion in these files passes.
            new CopyValue().CopyTo(true, this.ParameterTable, input, output);

            return output;
        }
    }
}
