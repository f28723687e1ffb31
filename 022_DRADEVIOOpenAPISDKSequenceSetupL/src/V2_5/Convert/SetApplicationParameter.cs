/*
 * Converts one SDK application registration request into three message-library request objects.
 * The registration type, the registration data and the solution key go to output1, and the detail
 * settings go to output2, all through one path table given to CopyValue. A loop then fills output3
 * from each custom setting's control list using AToB. Null output1 and output2 are created and
 * handed back through ref. output3 is only replaced when the full chain down to CustomSetting is
 * non-null.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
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
            // The last row names the nested control lists, but output3 is filled by the loop below
            // rather than by the two CopyTo calls.
            string[,] pm = new string[,] { 
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
            };

            // Because of ref, an object created here replaces the caller's null.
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
                // This assignment reaches the caller at once through ref, so an AToB failure
                // leaves a partly filled array behind. The length always matches the CustomSetting
                // count.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A null ControlList leaves its slot null: with four entries where only the
                    // last lacks one, output3[3] stays null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        cs.bOutFlg = true;
                        object aobj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object bobj = output3[i].ControlList;
                        // bobj begins as the fresh object's ControlList and AToB may swap it
                        // through ref; a false return throws before later entries are handled.
                        if (!cs.AToB(aobj, ref bobj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The cast throws unless AToB produced a ControlList, and the stored value
                        // is the clone.
                        output3[i].ControlList = ((ControlList)bobj).Clone();
                    }
                }
            }
        }
    }
}
