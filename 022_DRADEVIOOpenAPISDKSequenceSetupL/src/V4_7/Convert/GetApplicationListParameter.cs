/*
 * Converts the 4.7 get-application-list response message into the SDK ResGetApplicationList. It
 * copies the application registration list and the general application registration list. It does
 * this through CopyValue.CopyTo, using a two-row table that pairs source and destination paths.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        {
        }

        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        {
            // 対応パラメータ
            string[,] t_para = new string[2, 2]{
                { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"}
                ,{ "AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList" }
            };

            // 戻りパラメータ生成
            // 出力パラメータ生成
            ResGetApplicationList output = new ResGetApplicationList();
            CopyValue cls_cpy = new CopyValue();
            // False is passed, as in the other response conversions. The output is always a new
            // object, never the input.
            cls_cpy.CopyTo(false, t_para, input, output);
            return output;
        }
    }
}
