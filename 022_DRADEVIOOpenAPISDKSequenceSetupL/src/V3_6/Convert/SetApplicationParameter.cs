/*
 * Splits one SDK application-registration request into three device request messages for the 3.6
 * message set. output1 receives RegistrationType, ApplicationRegistration and SolutionKey, and
 * output2 receives DetailSetting, both by CopyValue.CopyTo with one shared table. output3 receives
 * one AppReqExtSetCustomControl per CustomSetting, converted by AToB. Since the outputs are ref
 * parameters, objects the caller passes are filled in place. output3 is replaced only when the
 * input has a CustomSetting array. input must not be null, because its DetailSetting is read
 * directly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// アプリケーション登録パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class SetApplicationParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private SetApplicationParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// アプリケーション登録のMFP出力引数へ変換を行います。
        /// </summary>
        /// <param name="input">[入力]アプリケーション登録</param>
        /// <param name="output1">[出力]アプリケーション登録</param>
        /// <param name="output2">[出力]アプリケーション登録詳細</param>
        /// <param name="output3">[出力]アプリケーション登録カスタム操作群</param>
        //-------------------------------------------------------
        public static void ToReqMessage(
            ReqApplicationRegistration input,
            ref AppReqExtSetApplication output1,
            ref AppReqExtSetApplicationDetails output2,
            ref AppReqExtSetCustomControl[] output3
            )
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                 {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                 {"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
                 {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                 {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
            };

            //出力引数を初期化する
            if (null == output1)
            {
                // Created only when the caller passes null.
                output1 = new AppReqExtSetApplication();
            }
            if (null == output2)
            {
                output2 = new AppReqExtSetApplicationDetails();
            }

            //AtoB
            CopyValue convertcopy;
            // One converter instance runs both table copies and every AToB call in the loop.
            convertcopy = new CopyValue();
            // Both calls get the identical table, which holds rows for all three message types.
            convertcopy.CopyTo(true, convTable, input, output1);
            convertcopy.CopyTo(true, convTable, input, output2);

            /** AtoB使えないのは個別対応 */
            if (null != input.DetailSetting
                && null != input.DetailSetting.Scan
                && null != input.DetailSetting.Scan.TypeS
                && null != input.DetailSetting.Scan.TypeS.CustomSettingList
                && null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting
                )
            {
                // Sized to the CustomSetting count so slot i matches setting i; if the check
                // fails, output3 keeps the caller's value.
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Settings without a ControlList leave null slots. For example, four settings
                    // with lists only at 0 and 3 give [message, null, null, message].
                    if (null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList)
                    {
                        output3[i] = new AppReqExtSetCustomControl();
                        // Set again on the shared converter before each AToB call.
                        convertcopy.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // The new message's ControlList starts as the target; AToB may replace it
                        // through ref.
                        object targetControlList = output3[i].ControlList;

                        // Throwing here leaves output1 and output2 already filled through their
                        // ref parameters.
                        if (!convertcopy.AToB(sourceControlList, ref targetControlList))
                            throw new InvalidOperationException("AToB Error");

                        // Stores the value Clone returns for the converted list.
                        output3[i].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }


        }
    }
}
