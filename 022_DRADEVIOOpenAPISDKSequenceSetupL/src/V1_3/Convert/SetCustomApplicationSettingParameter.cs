/*
 * Builds the 1_3 SetCustomApplicationSetting request message from the SDK request. The constructor
 * fills a one-row table. ToReqMessage creates an empty AppReqExt message and has a new CopyValue
 * fill it from the input, passing true as every request conversion here does.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// ReqSetCustomApplicationSettingãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Requestãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// SetCustomApplicationSettingParameter
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
            // Only AppButton is mapped. The first column names the member of the outgoing message
            // and the second names the member of the SDK input.
            ReqParameterTable = new string[1, 2]
                {
                    {
                        "AppReqExtSetCustomApplicationSetting.AppButton",
                        "ReqSetCustomApplicationSetting.AppButton"
                    }
                };
        }

        /// <summary>
        /// SDKIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting outDat
                = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            CopyValue cls = new CopyValue();
            // The message object is created inside this method and returned, so each call yields
            // its own message.
            cls.CopyTo(true, ReqParameterTable, input, outDat);
            return outDat;
        }
    }
}
