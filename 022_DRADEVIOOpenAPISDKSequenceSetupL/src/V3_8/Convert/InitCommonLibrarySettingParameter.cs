/*
 * Converts a sequence-setup CommonLibrarySetting into the 3.8 message library's
 * CommonLibrarySetting by passing a table of property-path pairs to CopyValue.CopyTo. The
 * constructor builds the table once, and every ToMessage call on the instance reuses it.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
	internal class InitCommonLibrarySettingParameter
	{
		private string[,] ParameterTable;

		public InitCommonLibrarySettingParameter()
		{
			// Both columns of each row name the same path, so LogInfo and CheckDataInfo map across
			// unchanged.
			ParameterTable = new string[,]
			{
				{ "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
				{ "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
			};
		}

		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
				new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

			CopyValue cv = new CopyValue();
			cv.CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
