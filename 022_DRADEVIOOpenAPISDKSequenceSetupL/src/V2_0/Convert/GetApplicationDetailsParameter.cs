/*
 * Converts the get-application-details exchange using static methods only: the private constructor
 * keeps the class from being instantiated, and each method builds its own name table on every
 * call. ToReqMessage copies ApplicationRegistration into the message request. ToResSdkIF first
 * copies ApplicationRegistration and DetailSetting from the details reply with CopyValue.CopyTo.
 * It then overlays the scan custom settings' control lists from a separate array of custom-control
 * replies with CopyValue.AToB, matching the two by array position.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
// The reply side's custom settings: the message library holds classes of the same names.
using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter()
        {
        }

        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // The declared size [1, 2] must match the initializer's row count or the code does not
            // compile, so adding a row means changing the bound too.
            string[,] ReqParameterTable = new string[1, 2] {
            {"AppReqExtGetApplicationDetails.ApplicationRegistration"           ,"ReqGetApplicationDetails.ApplicationRegistration"                   }
                };
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();
            CopyValue copyValue_Instance = new CopyValue();
            // Req Parameter Copy.
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            // Same rule here: two rows require the bound [2, 2].
            string[,] ResParameterTable = new string[2, 2] {
            {"AppResExtGetApplicationDetails.ApplicationRegistration"     , "ResGetApplicationDetails.ApplicationRegistration"     },
            {"AppResExtGetApplicationDetails.DetailSetting"               , "ResGetApplicationDetails.DetailSetting"               }
                };
            ResGetApplicationDetails output = new ResGetApplicationDetails();
            CopyValue copyValue_Instance = new CopyValue();
            // Res Parameter Copy.
            copyValue_Instance.CopyTo(false, ResParameterTable, input1, output);
            // With input2 null the result is exactly what CopyTo produced. Otherwise the
            // DetailSetting, Scan, TypeS and CustomSettingList objects are created where missing,
            // but the CustomSetting array is not, so if CopyTo left it null the loop does not run
            // and input2 is ignored.
            if (input2 != null)
            {
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // The loop runs over the copied CustomSetting array, limited to the length of input2,
                // and indexes input2 by the same position.
                for (int cnt = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && cnt < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && cnt < input2.Length; ++cnt)
                {
                    // An input2 entry that is null or has a null ControlList leaves the copied
                    // setting at that position unchanged. Example: a copied array of length 2 and
                    // an input2 of length 3 visit positions 0 and 1; if input2[1] is null, only
                    // position 0 is replaced.
                    if (input2[cnt] != null && input2[cnt].ControlList != null)
                    {
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt] = new CustomSetting();
                        }
                        // A new ControlList replaces whatever CopyTo put at this position, so the
                        // final control list comes only from input2.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList = new ControlList();
                        // TypeSを呼ぶとき、枝が短いため、AToB前にtrue(output側にTypeSに存在しないTypeM,TypeLが付かないようにする)を設定する
                        copyValue_Instance.bOutFlg2 = true;
                        // Copy To NextItem
                        object input = input2[cnt].ControlList;
                        object output_ControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        // A false return throws InvalidOperationException. Because output is
                        // local, the caller gets no partial result.
                        if (!copyValue_Instance.AToB(input, ref output_ControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The object AToB left behind is cast to the SDK-side ControlList alias,
                        // and a clone of it is stored.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList = ((ControlList)output_ControlList).Clone();
                    }
                }
            }
            return output;
        }
    }
}
