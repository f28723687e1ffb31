/*
 * Converts the delete-application call for the 1_3 message library in both directions.
 * ToReqMessage turns the SDK request into the outgoing AppReqExt message, and ToResSdkIF turns the
 * received AppResExt message back into the SDK response. Each direction has its own one-row table,
 * which the constructor builds once and every call on the instance reuses. Each call makes a fresh
 * output object and a fresh CopyValue, so no copy state carries over between calls.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// ReqDeleteApplicationãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨ResDeleteApplicationãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Requestãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// Responseãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ResParameterTable;
        /// <summary>
        /// DeleteApplicationParameter
        /// </summary>
        public DeleteApplicationParameter()
        {
            // Only ApplicationRegistration is listed. The first column names a member of
            // AppReqExtDeleteApplication, which is the message being built, and the second names a
            // member of the SDK request being read.
            ReqParameterTable = new string[1, 2]
                {
                    {
                        "AppReqExtDeleteApplication.ApplicationRegistration",
                        "ReqDeleteApplication.ApplicationRegistration"
                    }
                };

            // The column order is the same as in the request table even though the data now flows
            // the other way. The first column still names the message type, here the received
            // AppResExt input, and the second names the SDK output.
            ResParameterTable = new string[1, 2]
                {
                    {
                        "AppResExtDeleteApplication.ApplicationRegistration",
                        "ResDeleteApplication.ApplicationRegistration"
                    }
                };
        }

        /// <summary>
        /// SDKIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication outDat
                = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue cls = new CopyValue();
            // The request table goes with true; ToResSdkIF passes false with the response table,
            // and the column order stays the same in both.
            cls.CopyTo(true, ReqParameterTable, input, outDat);
            return outDat;
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€SDKIFæ§‹é€ ä½“ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            // A new SDK response object is filled on every call, so each call returns its own
            // result object.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication outData = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue cls = new CopyValue();
            cls.CopyTo(false, ResParameterTable, input, outData);
            return outData;
        }
    }
}
