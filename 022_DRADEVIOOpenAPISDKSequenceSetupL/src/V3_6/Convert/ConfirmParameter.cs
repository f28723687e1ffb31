/*
 * Converts the 3_6 Confirm exchange in both directions using static methods; the private
 * constructor prevents instances. ToResSdkIF copies Result and Item from the received
 * AppResExtConfirm into a new ResConfirm. ToReqMessage copies Session, ApplicationRegistration and
 * Item from the SDK request into a new AppReqExtConfirm. Each call builds its own table and its
 * own CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// ReqConfirmMessageã¨SdkIFã¨ResConfirmMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// ConfirmParameter
        /// </summary>
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€AppIFæ§‹é€ ä½“ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">contentsã‹ã‚‰å—ã‘å–ã£ãŸã‚¹ãƒˆãƒªãƒ¼ãƒ ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // In the response rows, the first column names the received message member and the
            // second names the SDK result member.
            string[,] parameterTable =
            {
                {
                    "AppResExtConfirm.Result",
                    "ResConfirm.Result"
                },
                {
                    "AppResExtConfirm.Item",
                    "ResConfirm.Item"
                }
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm outData =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();
            CopyValue cls = new CopyValue();
            // The flag is false here, as in every response conversion in these converters; the
            // request method below passes true.
            cls.CopyTo(false, parameterTable, input, outData);

            return outData;
        }

        /// <summary>
        /// AppIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The request rows keep the response table's column order, with the message-type name
            // first. Here, however, data flows from the input ReqConfirm into the AppReqExtConfirm
            // being built.
            string[,] parameterTable =
            {
                {
                    "AppReqExtConfirm.Session",
                    "ReqConfirm.Session"
                },
                {
                    "AppReqExtConfirm.ApplicationRegistration",
                    "ReqConfirm.ApplicationRegistration"
                },
                {
                    "AppReqExtConfirm.Item",
                    "ReqConfirmNS.Item"
                }
            };

            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm outDat =
                new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue cls = new CopyValue();
            cls.CopyTo(true, parameterTable, input, outDat);
            return outDat;
        }
    }
}
