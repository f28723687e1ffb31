/*
 * Builds a message-library CommonLibrarySetting from the SDK-side CommonLibrarySetting by giving a
 * fixed path table to CopyValue, which copies the members into a newly created output object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        private string[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
            // Each row pairs a message-side path with an SDK-side path, and here both columns name
            // the same path, so LogInfo and CheckDataInfo keep their names across the two types.
            ParameterTable = new string[2, 2]{
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
        }
        public MessageSetup1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageSetup1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copyValue = new CopyValue();

            // Each call makes a new output and a new CopyValue, so nothing carries over between
            // conversions; true is the flag passed on every request-direction conversion in these
            // files.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
