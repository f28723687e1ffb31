/*
 * Splits one ReqApplicationRegistration into three 4.12 request messages, which the caller
 * receives through ref parameters. The first two messages are created if null and filled by
 * CopyValue.CopyTo from a shared path table. The custom control lists need their own per-element
 * path. Each one is copied with AToB into a new array that replaces output3.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// Non-null output1 and output2 from the caller are reused and filled in place. output3 is
        /// reassigned only when the full DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting
        /// chain is non-null. Otherwise the caller's array is left as it was.
        /// </summary>
        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output1, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // 対応パラメータ
            string[,] t_para = new string[5, 2]{   
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"}
                ,{ "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"}
                ,{ "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"}
                ,{ "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"}
                 ,{ "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // 宣言
            if (null == output1)
            {
                output1 = new AppReqExtSetApplication();
            }
            if (null == output2)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }
            CopyValue cls_cpy = new CopyValue();

            // The same five-row table is passed for both targets, and the CopyTo calls run in the
            // order shown.
            cls_cpy.CopyTo(true, t_para, input, output1);
            cls_cpy.CopyTo(true, t_para, input, output2);

            // 既存バージョンより参照構成が異なるので、個別コピー実装
            // パラメータチェック
            if (null != input.DetailSetting && null != input.DetailSetting.Scan && null != input.DetailSetting.Scan.TypeS && null != input.DetailSetting.Scan.TypeS.CustomSettingList && null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
            {
                // 宣言
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                // The new array has one slot per CustomSetting. A setting whose ControlList is
                // null leaves its slot null, so three settings with the second one empty give
                // [control, null, control].
                for (int nLoopCnt = 0; nLoopCnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; nLoopCnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nLoopCnt].ControlList != null)
                    {
                        output3[nLoopCnt] = new AppReqExtSetCustomControl();

                        // 出力フラグセット
                        cls_cpy.bOutFlg = true;
                        // obj_output starts as the new message's own ControlList and is passed by
                        // ref, so AToB can replace it with the copied list.
                        object obj_input = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[nLoopCnt].ControlList;
                        object obj_output = output3[nLoopCnt].ControlList;

                        // コピー
                        if (!cls_cpy.AToB(obj_input, ref obj_output)) { throw new InvalidOperationException("AToB Error"); }

                        // This line is reached only when AToB succeeds; a failed copy throws
                        // InvalidOperationException first. The result is cast to the 4.12
                        // ControlList type, and a clone of it is stored.
                        output3[nLoopCnt].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS.ControlList)obj_output).Clone();
                    }
                }
            }
        }
    }
}
