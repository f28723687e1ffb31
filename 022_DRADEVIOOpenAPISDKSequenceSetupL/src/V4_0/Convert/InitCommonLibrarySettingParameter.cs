using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{/// <summary>
/// InitCommonLibrarySettingParameterClass
/// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// ParameterTable
        /// </summary>
        private string[,] ParameterTable;
        ///<summary>
        ///constructor
        ///</summary>
        public InitCommonLibrarySettingParameter()
        {
            // Each row pairs a source path with a destination path for CopyTo. Both columns name
            // the same path here because the input and output types share the class name
            // CommonLibrarySetting. CopyTo reads every row, so the table holds no closing row.
            ParameterTable = new string[,]
            {
                // InitCommonLibrarySettingReq
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
        }
        ///<summary>
        ///ToMessage
        ///</summary>
        public MessageSetup4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting obj;
            obj = new MessageSetup4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

           
            (new CopyValue()).CopyTo(true, ParameterTable, input, obj);


            return obj;
        }
    }
}
