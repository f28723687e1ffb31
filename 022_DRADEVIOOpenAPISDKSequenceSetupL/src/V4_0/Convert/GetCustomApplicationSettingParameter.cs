/*
 * Converts the get-custom-application-setting reply from the message library into the SDK reply.
 * It uses a per-call name table and CopyValue.CopyTo with false, the value reply conversions here
 * use. The private constructor leaves only the static method.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter()
        {
        }
        /// <summary>
        /// Only the Result and AppButton data are carried into the SDK reply.
        /// </summary>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Message-side path in column 0, SDK-side path in column 1. Any other member needs a
            // row here before it is named.
            string[,] ResParameterTable = new string[,] {
            {"AppResExtGetCustomApplicationSetting.Result"              , "ResGetCustomApplicationSetting.Result"            },
            {"AppResExtGetCustomApplicationSetting.AppButton"           , "ResGetCustomApplicationSetting.AppButton"         }
                };
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
            CopyValue copyValue_Instance = new CopyValue();
            // Res Parameter Copy.
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
