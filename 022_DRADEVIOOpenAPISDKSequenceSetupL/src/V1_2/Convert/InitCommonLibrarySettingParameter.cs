/*
 * Builds the 1_2 library's message-side CommonLibrarySetting from the SDK-side
 * CommonLibrarySetting. The constructor fills a two-row name table once. Each ToMessage call
 * creates an empty message object and hands that table, the input and the output to a new
 * CopyValue, which fills the output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// ãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ParameterTable;

        /// <summary>
        /// InitCommonLibrarySettingParameter
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // Each row pairs a first-column name with a second-column name for one member, LogInfo
            // or CheckDataInfo. The two columns read the same because the types on both sides are
            // named CommonLibrarySetting.
            ParameterTable = new string[2, 2]
                {
                    {
                        "CommonLibrarySetting.LogInfo",
                        "CommonLibrarySetting.LogInfo"
                    },
                    {
                        "CommonLibrarySetting.CheckDataInfo",
                        "CommonLibrarySetting.CheckDataInfo"
                    }
                };
        }

        /// <summary>
        /// SDKIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting outDat
                = new DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue cls = new CopyValue();
            // The flag is true here, as in every request- and message-building call in these
            // converters; the response conversions pass false.
            cls.CopyTo(true, ParameterTable, input, outDat);
            return outDat;
        }
    }
}
