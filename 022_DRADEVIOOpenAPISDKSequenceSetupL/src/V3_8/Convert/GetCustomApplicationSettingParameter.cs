/*
 * Turns the MessageSetup3_8Library response for the custom application setting into the SDK's
 * ResGetCustomApplicationSetting. It does this by giving CopyValue.CopyTo a table of source and
 * destination property paths.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{    

    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The private constructor leaves the class usable only through its static method.
        /// </summary>
        private GetCustomApplicationSettingParameter() { }

        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Only Result and AppButton are mapped. Any other member of the message stays at its
            // default in the result.
            string[,] param = {{"AppResExtGetCustomApplicationSetting.Result", 
                              "ResGetCustomApplicationSetting.Result"},
                              {"AppResExtGetCustomApplicationSetting.AppButton", 
                              "ResGetCustomApplicationSetting.AppButton"}};
            // A fresh CopyValue is made on each call. The false flag matches the other response
            // conversions in these files, while the request conversions pass true.
            CopyValue copyValue = new CopyValue();
            ResGetCustomApplicationSetting res = new ResGetCustomApplicationSetting();
            copyValue.CopyTo(false, param, input, res);
            return res;
        }
    }
}
