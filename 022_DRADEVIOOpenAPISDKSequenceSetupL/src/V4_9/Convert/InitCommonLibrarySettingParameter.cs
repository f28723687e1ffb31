/*
 * Converts the SDK-side common library setting into the 4.9 message type, copying LogInfo and
 * CheckDataInfo. The constructor builds the path table once. Each ToMessage call creates a new
 * message object and a new CopyValue and copies the two listed members into it, so one instance
 * can serve repeated calls.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    using System;

    ///<summary>
    /// Provides InitCommonLibrarySettingParameter class.
    /// </summary>
    /// 
    internal class InitCommonLibrarySettingParameter
    {

        /// <summary>
        /// Rows name the same path on both sides because both types are called
        /// CommonLibrarySetting.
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
        public MessageSetup4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageSetup4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting inp;

            inp = new MessageSetup4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Passes true, as the other SDK-to-message copies do. The filled message is returned
            // unchanged.
            new CopyValue().CopyTo(true, ParameterTable, input, inp);
            return inp;
        }


    }
}
