/*
 * Turns a version 2.1 get-custom-application-setting response into the SDK result object. It
 * creates an empty result and passes it, with the input and the static two-row table, to
 * CopyValue.CopyTo using the false flag of the response conversions here. The private constructor
 * leaves the static method as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetCustomApplicationSettingNS;
using RESSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Result and AppButton are the only fields carried across. Any other response field is
        /// dropped.
        /// </summary>
        private static string[,] ResParameterTable = {
            { "AppResExtGetCustomApplicationSetting.Result"            , "ResGetCustomApplicationSetting.Result"            },
            { "AppResExtGetCustomApplicationSetting.AppButton"         , "ResGetCustomApplicationSetting.AppButton"         }
        };

        private GetCustomApplicationSettingParameter()
        {
        }

        public static RESSDKIF.ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            RESSDKIF.ResGetCustomApplicationSetting result = new RESSDKIF.ResGetCustomApplicationSetting();
            new CopyValue().CopyTo(false, ResParameterTable, input, result);
            return result;
        }
    }
}
