/*
 * Converts the SDK's ReqSetApplicationDetails into two 3.7 message-library requests. The first is
 * an AppReqExtSetApplicationDetails filled by a copy driven by a name table. The second is an
 * array of AppReqExtSetCustomControl with one slot per custom setting under
 * DetailSetting.Scan.TypeS.CustomSettingList. Both outputs are ref parameters, and one CopyValue
 * instance serves the table copy and every AToB conversion per setting.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// ChangeApplicationDetails専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// ChangeApplicationDetails IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqSetApplicationDetailsオブジェクト</param>
        /// <param name="output1">AppReqExtSetApplicationDetailsオブジェクト</param>
        /// <param name="output2">AppReqExtSetCustomControlオブジェクト</param>
        public static void
            ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // 項目対応（input：output1）
            string[,] conditions = { { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" } // 1
                                   , { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" } // 2
                                   };

            // If the caller passes an output1, it is reused and filled in place; only a null one
            // is replaced with a new object.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, conditions, input, output1);

            // AtoB変換。（input：output2）
            if (input.DetailSetting != null && input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output2 is replaced only when the whole chain down to CustomSetting is non-null;
                // otherwise the caller's array is left as it was. The new array has one slot per
                // setting, so 3 settings give 3 slots.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A setting without a ControlList leaves its slot null. With 3 settings where
                    // the second has none, output2[1] stays null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        copyValue.bOutFlg = true;
                        object oinput = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object ooutput = output2[i].ControlList;
                        // AToB takes the target by ref and may hand back a different object. A
                        // false return throws; by then output1 is already filled and output2 may
                        // be partly filled.
                        if (!copyValue.AToB(oinput, ref ooutput))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The result is cast to the 3.7 ControlList type, which throws
                        // InvalidCastException if AToB produced another type, and its Clone is
                        // stored.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.ControlList)ooutput).Clone();
                    }
                }
            }
        }
    }
}
