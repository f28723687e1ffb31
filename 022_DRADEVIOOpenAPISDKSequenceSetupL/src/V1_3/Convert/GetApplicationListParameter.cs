/*
 * Converts the 1_3 GetApplicationList response into the SDK ResGetApplicationList. The constructor
 * builds a one-row table that maps the whole ApplicationRegistrationList member. ToResSdkIF fills
 * a new result object through a fresh CopyValue, passing false as its first argument.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// ResGetApplicationListãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// Responseãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ResParameterTable;
        /// <summary>
        /// GetApplicationListParameter
        /// </summary>
        public GetApplicationListParameter()
        {
            // A single row maps the list member as a whole, so copying its elements is left
            // entirely to CopyValue.
            ResParameterTable = new string[1, 2]
                {
                    {
                        "AppResExtGetApplicationList.ApplicationRegistrationList",
                        "ResGetApplicationList.ApplicationRegistrationList"
                    }
                };
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€SDKIFæ§‹é€ ä½“ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList outData =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue cls = new CopyValue();
            cls.CopyTo(false, ResParameterTable, input, outData);
            return outData;
        }
    }
}
