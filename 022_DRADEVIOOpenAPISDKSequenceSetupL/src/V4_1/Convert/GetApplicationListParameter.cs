/*
 * Converts the 4_1 GetApplicationList response into the SDK ResGetApplicationList. The static
 * ToResSdkIF builds a one-row table on each call and lets a new CopyValue fill a fresh result from
 * the received message, passing false as the response conversions here do. The private constructor
 * keeps the class from being instantiated outside itself.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// ResGetApplicationListMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// GetApplicationListParameter
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€AppIFæ§‹é€ ä½“ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // One row maps the whole ApplicationRegistrationList. The first column names the
            // received message member and the second names the SDK result member.
            string[,] parameterTable =
            {
                {
                    "AppResExtGetApplicationList.ApplicationRegistrationList",
                    "ResGetApplicationList.ApplicationRegistrationList"
                }
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList outData =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();
            CopyValue cls = new CopyValue();
            cls.CopyTo(false, parameterTable, input, outData);

            return outData;
        }
    }
}
