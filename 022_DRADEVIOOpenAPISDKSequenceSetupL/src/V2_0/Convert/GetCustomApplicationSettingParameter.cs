/*
 * Converts a version 2.0 custom application setting response into the SDK response type, copying
 * Result and AppButton through CopyValue.CopyTo. The class has only a private constructor and a
 * static method, so it is called without creating an instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// OSとのデータ変換を行うクラス。
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {

        /// <summary>
        /// Constructor
        /// </summary>
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// Message2.0.AppResGetCustomApplicationSetting → ResGetCustomApplicationSetting変換。
        /// </summary>
        /// <param name="input">AppResGetCustomApplicationSetting</param>
        /// <returns>ResGetCustomApplicationSetting</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Same Result and AppButton mapping as the 3.7 converter, here against the 2.0 message
            // type.
            string[,] table = 
            { 
                //Res    //Req    
                {"AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result"},
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
            };

            // The path table is a local rebuilt on every call. A new SDK response is filled and
            // returned.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue cls = new CopyValue();
            // false is the flag used by every message-to-SDK conversion here.
            cls.CopyTo(false, table, input, output);
            return output;
        }


    }

}
