/*
 * Splits one SDK application registration request into three message-library request objects.
 * CopyValue fills the first two from one shared path table. A separate loop copies the control
 * lists under the scan custom settings into output3, calling AToB for each entry. output1 and
 * output2 are filled in place when the caller passes them and created when null. output3 is
 * replaced only when every link down to CustomSetting is present; otherwise it keeps whatever the
 * caller passed.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// 本体アプリケーション登録・更新/削除リクエスト 変換クラス
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// 本体アプリケーション登録・更新/削除リクエスト 変換メソッド
        /// </summary>
        /// <param name="input">変換前</param>
        /// <param name="output1">変換済み（本体アプリケーションサービス個別登録情報パラメータ）</param>
        /// <param name="output2">変換済み（本体アプリケーションサービス個別登録詳細パラメータ）</param>
        /// <param name="output3">変換済み（本体アプリケーションサービス制御項目</param>
        public static void ToReqMessage(ReqApplicationRegistration input,
            ref AppReqExtSetApplication output1,
            ref AppReqExtSetApplicationDetails output2,
            ref AppReqExtSetCustomControl[] output3)
        {
            // The last row names the per-entry control lists, but output3 is filled by the loop
            // below, not by the two CopyTo calls.
            string[,] pm = new string[,] { 
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
            };

            // A new object created here reaches the caller through the ref parameter.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            CopyValue cs = new CopyValue();
            cs.CopyTo(true, pm, input, output1);
            cs.CopyTo(true, pm, input, output2);

            // 制御項目設定値は別処理
            if (input.DetailSetting != null
                    && input.DetailSetting.Scan != null
                    && input.DetailSetting.Scan.TypeS != null
                    && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                    && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The new array reaches the caller at once through ref, so if AToB fails later the
                // caller holds a partly filled array. Its length equals the number of
                // CustomSetting entries.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // An entry without a control list leaves a null slot: with three entries where
                    // the second has none, output3[1] stays null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        cs.bOutFlg = true;
                        object aobj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object bobj = output3[i].ControlList;
                        // bobj starts as the fresh object's ControlList and may be replaced by
                        // AToB through ref; a false return aborts the whole conversion.
                        if (!cs.AToB(aobj, ref bobj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The cast throws if bobj is not a ControlList. The clone, not bobj
                        // itself, is stored.
                        output3[i].ControlList = ((ControlList)bobj).Clone();
                    }
                }
            }
        }
    }
}
