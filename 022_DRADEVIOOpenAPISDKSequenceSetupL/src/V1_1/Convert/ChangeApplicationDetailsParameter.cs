/*
 * Converts an SDK request for setting application details into two message-library objects: the
 * details message and an array of custom-control messages. ToReqMessage fills the first through a
 * name table and CopyValue.CopyTo. It then copies each scan custom setting's ControlList into its
 * own slot of the array with CopyValue.AToB, reusing the same CopyValue instance for both steps.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private string[,] ReqParameterTable;
        public ChangeApplicationDetailsParameter()
        {
            // Two rows, message-side path in column 0 and SDK-side path in column 1.
            ReqParameterTable = new string[,] {
            {"AppReqExtSetApplicationDetails.ApplicationRegistration"         , "ReqSetApplicationDetails.ApplicationRegistration"   },
            {"AppReqExtSetApplicationDetails.DetailSetting"                   , "ReqSetApplicationDetails.DetailSetting"             }};
        }
        public void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // 対象パラメータが未設定の場合は初期化する
            if (output1 == null)
            {
                // An output1 passed in by the caller is kept and filled rather than replaced.
                output1 = new AppReqExtSetApplicationDetails();
            }
            CopyValue copyValue_Instance = new CopyValue();
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output1);

            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output2 is replaced only when the whole chain down to CustomSetting is non-null;
                // otherwise the caller's array stays as passed. Example: three custom settings
                // where the second has a null ControlList give a three-slot array whose slot 1
                // stays null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ++cnt)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        // bOutFlg is set on the shared instance only here, after CopyTo has
                        // already run with its initial value.
                        output2[cnt] = new AppReqExtSetCustomControl();
                        // Copy To NextItem
                        copyValue_Instance.bOutFlg = true;
                        object inputObject = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        object output_ControlList = output2[cnt].ControlList;
                        // If AToB returns false the method throws. Because output1 and output2 are
                        // ref parameters, the caller is left holding the partly filled results.
                        if (!copyValue_Instance.AToB(inputObject, ref output_ControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // A clone of the object AToB left behind is stored, not that object
                        // itself.
                        output2[cnt].ControlList = ((ControlList)output_ControlList).Clone();
                    }
                }
            }
        }


    }
}
