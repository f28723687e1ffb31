/*
 * Builds version 3.6 request messages: SetIconParameter turns an SDK icon request into
 * AppReqExtSetIcon, and ChangeApplicationDetailsParameter splits an application-details request
 * into an AppReqExtSetApplicationDetails plus one AppReqExtSetCustomControl per custom scan
 * setting. Both copy the fields named in a local path table through CopyValue.CopyTo. The details
 * converter then reuses the same CopyValue instance for an AToB conversion of each ControlList,
 * and it fills its outputs through ref parameters rather than a return value.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    class SetIconParameter
    {
        private SetIconParameter()
        {
        }
        /// <summary>
        /// IF制御変換からメッセージ送受信変換パラメータ作成(3.6)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input) {
            // CopyTable設定
            string[,] aParameterTable = { { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" }
                                        , { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" }
                                        , { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" }
                                        , { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" }
                                        , { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" }
                                        , { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" }
                                        };
            DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ret = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();
            // 共有対象のプロパティへのコピー実行
            new CopyValue().CopyTo(true, aParameterTable, input, ret);
            // FileStream has no row in the table, so it is assigned directly and the result holds
            // whatever input.FileStream holds.
            ret.FileStream = input.FileStream;
            return ret;
        }
    }
    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// A caller-supplied output1 is filled in place, and a new one is created only when null is
        /// passed. output2 is replaced only when the scan custom settings exist; if any link is
        /// missing, the caller's array is left unchanged.
        /// </summary>
        public static void ToReqMessage(SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output1, ref DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            // CopyTable設定
            string[,] aParameterTable = { { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" }
                                        , { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
                                        };

            if (output1 == null) output1 = new DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();

            CopyValue cpy = new CopyValue();

            // 共有対象のプロパティへのコピー実行
            cpy.CopyTo(true, aParameterTable, input, output1);

            // Every link from DetailSetting down to CustomSetting is checked for null before
            // indexing, because any of them may be absent from the request.
            if ((input.DetailSetting != null) && (input.DetailSetting.Scan != null) && (input.DetailSetting.Scan.TypeS != null) && (input.DetailSetting.Scan.TypeS.CustomSettingList != null) && (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // The array gets one slot per custom setting, but a slot whose ControlList is null
                // stays null; for example, three settings with the second lacking a ControlList
                // give output2 = {control, null, control}.
                output2 = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // bOutFlg is set on the shared instance before each AToB call and is never
                        // reset here, so it stays set on cpy for the remaining iterations.
                        cpy.bOutFlg = true;
                        object a = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // b starts as the new control's own ControlList and is passed by ref, so
                        // AToB can fill or replace it. A false result aborts with
                        // InvalidOperationException, leaving output1 already filled and output2
                        // partly built.
                        object b = output2[i].ControlList;
                        if (!cpy.AToB(a, ref b)) throw new System.InvalidOperationException("AToB Error");
                        // The converted object is cast to the 3.6 ControlList, and a Clone of it
                        // is stored rather than b itself.
                        output2[i].ControlList = ((MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS.ControlList)b).Clone();

                    }
                }
            }

        }
    }
}
