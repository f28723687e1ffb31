/*
 * Turns an SDK request for application detail settings into message-layer objects: one
 * AppReqExtSetApplicationDetails and, when scan custom settings exist, an array of
 * AppReqExtSetCustomControl. The constructor builds a two-row name table once per instance.
 * ToReqMessage passes that table to CopyValue.CopyTo for the main object. It then walks
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting and converts each ControlList through
 * AToB on the same CopyValue. Both results come back through ref parameters, so the caller may
 * pass existing objects or null.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// アプリケーション詳細情報設定シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Each row pairs a message-side member name (column 0) with the SDK-side name it is filled
        /// from (column 1); only these two pairs are given to CopyTo.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// 新規インスタンスを生成
        /// </summary>
        public ChangeApplicationDetailsParameter()
        {
            string[,] param = new string[2, 2]{
                {"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"} 
                ,{"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"} 
            };
            this.ReqParameterTable = param;
        }
        /// <summary>
        /// アプリケーション詳細情報設定シーケンスのリクエスト引数を作成します
        /// </summary>
        /// <param name="input">S2050リクエスト引数</param>
        /// <returns>S2050リクエスト引数</returns>
        public void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // A caller-supplied output1 is filled in place; only a null one is replaced, and the
            // caller gets the new object through ref.
            if (null == output1)
                output1 = new AppReqExtSetApplicationDetails();

            // AppReqExtSetApplicationDetails
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, output1);

            // カスタマイズ用情報(AppReqSetCustomControlNS)を作成する
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array is built only when the whole chain down to CustomSetting is non-null;
                // otherwise output2 keeps whatever the caller passed. It is sized to
                // CustomSetting, so an empty list gives a zero-length array and indexes line up:
                // CustomSetting[2] fills output2[2].
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int ix = 0; ix < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ix++)
                {
                    // A setting with no ControlList leaves its slot null; the array is not
                    // shortened.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ix].ControlList != null)
                    {
                        output2[ix] = new AppReqExtSetCustomControl();
                        // Set before every AToB call, on the same instance already used for CopyTo
                        // above.
                        copyValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ix].ControlList;
                        // Held as object because AToB takes ref object and may replace the target,
                        // which is read back below.
                        object targetControlList = output2[ix].ControlList;
                        // If this throws, output1 is already filled and output2 is already
                        // assigned to the caller, with only the earlier slots set.
                        if (false == copyValue.AToB(sourceControlList, ref targetControlList))
                            throw new InvalidOperationException("AToB Error");
                        // The cast throws InvalidCastException if AToB hands back anything other
                        // than a ControlList.
                        output2[ix].ControlList = (ControlList)targetControlList;
                    }
                }
            }
        }
    }
}
