/*
 * Converts an application-registration request into three outgoing messages. The application
 * message and the details message are filled by CopyValue.CopyTo using a table of path pairs. One
 * custom-control message per custom setting is built by CopyValue.AToB from that setting's control
 * list. The outputs are passed by ref, so the caller may supply instances or receive new ones.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary> 【3.8】アプリケーション情報設定時のパラメータへ入力値を変換</summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so the class offers only its static method.
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// アプリケーション情報設定要求メッセージへ入力値を変換
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output1"></param>
        /// <param name="output2"></param>
        /// <param name="output3"></param>
        public static void ToReqMessage(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
                                        ref AppReqExtSetApplication output1, 
                                        ref AppReqExtSetApplicationDetails output2,
                                        ref AppReqExtSetCustomControl[] output3)
        {
            // 以下で使うCopyValueの引数を作る
            string[,] tempConvTable = new string[,] {
                {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // 外部入力情報から変換
            if (output1 == null) output1 = new AppReqExtSetApplication();
            // A caller-supplied message is kept and filled in place; only a null one is replaced,
            // so CopyTo always gets a target object.
            if (output2 == null) output2 = new AppReqExtSetApplicationDetails();
            CopyValue org = new CopyValue();
            // The same table is passed for both targets. Each row pairs a path under an output
            // message type with a path under the input request.
            org.CopyTo(true, tempConvTable, input, output1);
            org.CopyTo(true, tempConvTable, input, output2);

            // output3 is replaced only when the whole chain down to CustomSetting is present.
            // Otherwise it keeps whatever array the caller passed in.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot per custom setting. A setting without a control list
                // leaves its slot null, so the array can hold nulls.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();

                        org.bOutFlg = true;
                        object s = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object d = output3[i].ControlList;
                        // AToB receives the source list and the current target through d. A false
                        // return aborts with InvalidOperationException, and because output3 is a
                        // ref parameter, the caller already holds the entries converted so far.
                        if (!org.AToB(s, ref d)) throw new System.InvalidOperationException("AToB Error");
                        // The cast throws InvalidCastException if AToB put any type other than
                        // ControlList into d.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.ControlList)d).Clone();
                    }
                }
            }
        }
    }
}
