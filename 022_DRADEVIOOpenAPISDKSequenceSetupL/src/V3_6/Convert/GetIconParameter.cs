/*
 * Converts the 3_6 GetIcon exchange with two static methods. ToReqMessage copies
 * ApplicationRegistration, IconType and Icon from the SDK request into a new AppReqExtGetIcon.
 * ToResSdkIF copies the listed response members into a new ResGetIcon and then assigns FileStream
 * directly from the received message. The private constructor prevents instances, and each call
 * uses its own table and CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// ReqGetIconMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// GetIconParameter
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// AppIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // The first column names the outgoing message member and the second names the SDK
            // request member that is read.
            string[,] parameterTable = 
                {
                    {
                        "AppReqExtGetIcon.ApplicationRegistration",
                        "ReqGetIcon.ApplicationRegistration"
                    },
                    {
                        "AppReqExtGetIcon.IconType",
                        "ReqGetIcon.IconType"
                    },
                    {
                        "AppReqExtGetIcon.Icon",
                        "ReqGetIcon.Icon"
                    }
                };

            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon outDat =
                new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            CopyValue cls = new CopyValue();
            // The flag is true, as in the other request conversions; the response method passes
            // false.
            cls.CopyTo(true, parameterTable, input, outDat);
            return outDat;
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€AppIFæ§‹é€ ä½“ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // These rows cover only the result and the descriptive fields. The file content is handed over
            // separately below.
            string[,] parameterTable =
            {
                {
                    "AppResExtGetIcon.Icon",
                    "ResGetIcon.Icon"
                },
                {
                    "AppResExtGetIcon.Result",
                    "ResGetIcon.Result"
                },
                {
                    "AppResExtGetIcon.FileName",
                    "ResGetIcon.FileName"
                },
                {
                    "AppResExtGetIcon.theSignedForm",
                    "ResGetIcon.theSignedForm"
                }
            };

            // A new result object is created on every call; nothing is reused between calls.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon outData =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue cls = new CopyValue();
            cls.CopyTo(false, parameterTable, input, outData);
            // FileStream is set after CopyTo, so this value is what the result carries for
            // FileStream. If input is null and execution reaches this line, it throws
            // NullReferenceException.
            outData.FileStream = input.FileStream;

            return outData;
        }
    }
}
