/*
 * Converts the SDK-side common library setting into the 4.12 message type by copying LogInfo and
 * CheckDataInfo. Unlike the static request converters, this class is instantiated. The constructor
 * builds the path table once, and each ToMessage call reuses it with a fresh message object and a
 * fresh CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using System;

    ///<summary>
    /// Provides InitCommonLibrarySettingParameter internal class.
    /// </summary>
    /// 
    internal class InitCommonLibrarySettingParameter
    {

        /// <summary>
        /// Built once in the constructor. Both columns hold the same path because the SDK-side type
        /// and the message-side type share the CommonLibrarySetting name.
        /// </summary>
        private string[,] ParameterTable;
        
        /// <summary>
        /// constructor 
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            ParameterTable = new string[,]
            {
                {"CommonLibrarySetting.LogInfo",
                "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo",
                "CommonLibrarySetting.CheckDataInfo"},
            };
        }

        ///<summary>
        /// ToMessage
        /// </summary>
        /// <param name="input">
        ///  CommonLibrarySetting instance
        /// </param>
        /// <returns>CommonLibrarySetting message instance</returns>
        public MessageSetup4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting inp;

            inp = new MessageSetup4_12Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Passes true, the same flag every SDK-to-message request conversion in these
            // converters uses.
            new CopyValue().CopyTo(true, ParameterTable, input, inp);
            return inp;
        }


    }
}
