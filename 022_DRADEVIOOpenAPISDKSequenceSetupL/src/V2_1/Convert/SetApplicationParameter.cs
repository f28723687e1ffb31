/*
 * Turns one SDK application registration request into three message-library request objects. One
 * path table serves both CopyTo calls, and a loop converts each custom setting's control list with
 * AToB into output3. output1 and output2 are reused when the caller passes them and created when
 * null. output3 is replaced only when DetailSetting, Scan, TypeS, CustomSettingList and
 * CustomSetting are all non-null; otherwise the caller's value is left untouched.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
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
            // The final row names the nested control lists, which the loop below converts
            // separately from the two CopyTo calls.
            string[,] pm = new string[,] { 
                { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" },
                { "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" },
                { "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
            };

            // Through the ref parameter, the caller sees an object created here after the method
            // returns.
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
                // The caller's variable points to this array immediately, so an AToB failure
                // leaves it partly filled. There is one slot per CustomSetting entry.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // An entry whose ControlList is null leaves its slot null: two entries with
                    // only the first set give output3[1] == null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        cs.bOutFlg = true;
                        object aobj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object bobj = output3[i].ControlList;
                        // AToB receives the fresh object's ControlList and may replace it through
                        // ref; a false result throws and stops the remaining entries.
                        if (!cs.AToB(aobj, ref bobj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // A result that is not a ControlList makes the cast throw. Only the clone
                        // is stored.
                        output3[i].ControlList = ((ControlList)bobj).Clone();
                    }
                }
            }
        }
    }
}
