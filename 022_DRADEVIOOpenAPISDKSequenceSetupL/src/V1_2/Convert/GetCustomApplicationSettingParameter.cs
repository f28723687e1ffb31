/*
 * Maps a MessageSetup1_2 AppResExtGetCustomApplicationSetting response to the SDK
 * ResGetCustomApplicationSetting. It copies Result and AppButton through CopyValue.CopyTo with the
 * response-direction flag false.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    using System;

    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// As in every table here, the message-side path is on the left and the SDK-side path on
        /// the right. In this response direction, the left side is the source.
        /// </summary>
        private string[,] ResParameterTable = 
        {
            { "AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result" },
            { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" }
        };

        public GetCustomApplicationSettingParameter()
        {
        }

        public SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup1_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);

            return output;
        }
    }
}
