/*
 * Converts a version 3.7 custom application setting response into the SDK response type, copying
 * Result and AppButton through CopyValue.CopyTo. It has only a static method behind a private
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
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
        /// Message3.7.AppResGetCustomApplicationSetting → ResGetCustomApplicationSetting変換。
        /// </summary>
        /// <param name="input">AppResGetCustomApplicationSetting</param>
        /// <returns>ResGetCustomApplicationSetting</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Two rows, with the message response path on the left and the SDK response path on
            // the right, rebuilt on each call.
            string[,] table = 
            { 
                //Res    //Req    
                {"AppResExtGetCustomApplicationSetting.Result", "ResGetCustomApplicationSetting.Result"},
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
            };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue cls = new CopyValue();
            // false selects the message-to-SDK direction, filling the new SDK response that is
            // then returned.
            cls.CopyTo(false, table, input, output);
            return output;
        }


    }

}
