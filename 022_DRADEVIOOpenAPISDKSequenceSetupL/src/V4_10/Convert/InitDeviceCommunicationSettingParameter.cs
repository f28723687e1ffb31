/*
 * Builds the 4_10 message-side DeviceCommunicationSetting from the SDK-side
 * DeviceCommunicationSetting. The constructor stores a four-row table once. Each ToMessage call
 * creates an empty message object and has a new CopyValue fill it from the input, using that table
 * and true as the first argument.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingãƒ¡ãƒƒã‚»ãƒ¼ã‚¸ã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// ãƒ‘ãƒ©ãƒ¡ãƒ¼ã‚¿å¤‰æ›ãƒ†ãƒ¼ãƒ–ãƒ«
        /// </summary>
        private string[,] ParameterTable;

        /// <summary>
        /// InitDeviceCommunicationSettingParameter
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // Both columns read the same because the types on both sides are named
            // DeviceCommunicationSetting. The rows cover SendSetting, ReceiveSetting,
            // FunctionVersionSetting and DeviceLoginSetting, and the declared size 4 must match
            // the row count for the initializer to compile.
            ParameterTable = new string[4, 2]
                {
                    {
                        "DeviceCommunicationSetting.SendSetting",
                        "DeviceCommunicationSetting.SendSetting"
                    },
                    {
                        "DeviceCommunicationSetting.ReceiveSetting",
                        "DeviceCommunicationSetting.ReceiveSetting"
                    },
                    {
                        "DeviceCommunicationSetting.FunctionVersionSetting",
                        "DeviceCommunicationSetting.FunctionVersionSetting"
                    },
                    {
                        "DeviceCommunicationSetting.DeviceLoginSetting",
                        "DeviceCommunicationSetting.DeviceLoginSetting"
                    }
                };
        }

        /// <summary>
        /// SDKIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting outDat
                = new DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue cls = new CopyValue();
            // This reads the table field, which is assigned only in the constructor; every
            // instance therefore has it set before ToMessage can run.
            cls.CopyTo(true, ParameterTable, input, outDat);
            return outDat;
        }
    }
}
