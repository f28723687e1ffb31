/*
 * Builds the 3_5 SetIcon request message from the SDK request. The static ToReqMessage copies six
 * named members through a table it builds on each call, then carries FileStream over by direct
 * assignment. The private constructor means the class is used only through this static method.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// ReqSetIconMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// SetIconParameter
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// AppIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            // FileStream has no row in this table; it is handled separately after CopyTo.
            string[,] parameterTable =
            {
                {
                    "AppReqExtSetIcon.ApplicationRegistration",
                    "ReqSetIcon.ApplicationRegistration"
                },
                {
                    "AppReqExtSetIcon.IconType",
                    "ReqSetIcon.IconType"
                },
                {
                    "AppReqExtSetIcon.ApplicationLogoIcon",
                    "ReqSetIcon.ApplicationLogoIcon"
                },
                {
                    "AppReqExtSetIcon.CommonIcon",
                    "ReqSetIcon.CommonIcon"
                },
                {
                    "AppReqExtSetIcon.FileName",
                    "ReqSetIcon.FileName"
                },
                {
                    "AppReqExtSetIcon.theSignedForm",
                    "ReqSetIcon.theSignedForm"
                }
            };

            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon outDat =
                new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();
            CopyValue cls = new CopyValue();
            cls.CopyTo(true, parameterTable, input, outDat);
            // This assignment runs after CopyTo and outside the table. Removing it leaves the
            // message's FileStream at whatever a new AppReqExtSetIcon starts with. If input is
            // null and execution reaches this line, it throws NullReferenceException.
            outDat.FileStream = input.FileStream;
            return outDat;
        }
    }
}
