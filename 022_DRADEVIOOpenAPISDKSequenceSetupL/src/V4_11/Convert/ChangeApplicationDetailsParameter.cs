/*
 * Converts an SDK SetApplicationDetails request into two framework pieces. The first is a details
 * request that CopyValue.CopyTo fills with the registration and detail-setting subtrees. The
 * second is an array of custom-control requests built from the control lists under
 * DetailSetting.Scan.TypeS.CustomSettingList. Both are returned through ref parameters, and an
 * output1 supplied by the caller is reused. Index i of output2 matches CustomSetting i of the
 * input, and one CopyValue instance runs CopyTo first and then each AToB.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    // 機能固有
    using AppReqExtSetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails;
    using AppReqExtSetCustomControl = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl;
    using FwControlList = DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS.ControlList;
    using ReqSetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails;

    /// <summary>
    /// V4.11 SetApplicationDetailsパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// SDK―ＦＷパラメータ変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <param name="output1">FW要求パラメータ</param>
        /// <param name="output2">FWカスタムコントロール要求パラメータ</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" }
                , { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
            };
            // パラメータ定義
            if (output1 == null)
            {
                // A new object is created only when the caller passed null. An existing output1 is
                // filled in place by CopyTo.
                output1 = new AppReqExtSetApplicationDetails();
            }
            CopyValue objCopyValue = new CopyValue();

            // 変換処理
            objCopyValue.CopyTo(true, ReqParameterTable, input, output1);

            // カスタムコントロール設定処理
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output2 is replaced only when the whole chain down to the CustomSetting array
                // exists; otherwise it keeps whatever the caller passed. Example: three custom
                // settings give a three-slot array.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Each CustomSetting element must be non-null, because its ControlList is read
                    // directly. When a ControlList is null, output2[i] stays null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        // bOutFlg is set after CopyTo has run on this instance and stays true for
                        // every later element.
                        objCopyValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // The target starts as whatever ControlList the new
                        // AppReqExtSetCustomControl exposes. AToB receives it by ref and may
                        // replace it.
                        object targetControlList = output2[i].ControlList;
                        if (!objCopyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            // AToB返却値がFalse
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The value is read back from the ref variable and cast to the framework
                        // ControlList, and the result of Clone is what gets stored.
                        output2[i].ControlList = ((FwControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
