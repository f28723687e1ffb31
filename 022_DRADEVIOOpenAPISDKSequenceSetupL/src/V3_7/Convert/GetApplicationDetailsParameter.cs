/*
 * Converts a get-application-details exchange between the SDK interface types and the 3.7
 * message-library types. ToReqMessage copies the application registration into a new request
 * message. ToResSdkIF copies the registration, detail setting and license info from the main
 * response. It then merges per-setting control lists from a separate array of custom-control
 * responses into the scan custom settings. Both directions copy through CopyValue with a
 * two-column name table, and each call makes its own CopyValue, so no state survives between
 * calls.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since its members are
        /// all static.
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // Each row pairs the message-library name (first column) with the SDK name (second).
            // CopyTo gets true in this request direction.
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtGetApplicationDetails.ApplicationRegistration", 
                                               "ReqGetApplicationDetails.ApplicationRegistration"
                                           }
                                       };
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// input1 supplies the top-level fields and input2 supplies the control lists. input2 may
        /// be null, and then the result holds only what the table copied.
        /// </summary>
        public static ResGetApplicationDetails ToResSdkIF(
            AppResExtGetApplicationDetails input1, 
            AppResExtGetCustomControl[] input2)
        {
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppResExtGetApplicationDetails.ApplicationRegistration", 
                                               "ResGetApplicationDetails.ApplicationRegistration"
                                           }, 
                                           {
                                               "AppResExtGetApplicationDetails.DetailSetting", 
                                               "ResGetApplicationDetails.DetailSetting"
                                           }, 
                                           {
                                               "AppResExtGetApplicationDetails.LicenseInfo", 
                                               "ResGetApplicationDetails.LicenseInfo"
                                           }
                                       };
            ResGetApplicationDetails output = new ResGetApplicationDetails();
            CopyValue Copy = new CopyValue();
            // The flag is false for the response direction. The same Copy instance is reused below
            // for the AToB calls.
            Copy.CopyTo(false, ParameterTable, input1, output);
            // When input2 is non-null, even if it is empty, the steps below leave DetailSetting,
            // Scan, TypeS and CustomSettingList all non-null in the output. They create any of
            // these that the table copy left null.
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
                // The loop runs over the custom settings copied from input1 and reads input2 at
                // the same index. The two arrays are paired by position, up to the shorter of them.
                for (int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // Entries of input2 that are null or carry no ControlList are skipped, and the
                    // matching custom setting stays as copied. For example, with three custom
                    // settings and input2 of [a, null, c], only settings 0 and 2 get new control
                    // lists.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // A null slot in the copied array gets a new CustomSetting only when there
                        // is a control list to place in it.
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                        }
                        // A fresh SDK ControlList is put in place first, and its reference is
                        // handed to AToB as the target. AToB may replace it through the ref
                        // parameter.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        Copy.bOutFlg2 = true;
                        System.Object inObj = input2[i].ControlList;
                        System.Object outObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A false return from AToB aborts the whole conversion with an
                        // InvalidOperationException, so the caller never receives a partly merged
                        // result.
                        if (!Copy.AToB(inObj, ref outObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The cast expects AToB to leave an SDK ControlList in outObj. The output
                        // keeps the result of Clone, not outObj itself.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)outObj).Clone();
                    }
                }
            }
            return output;
        }
    }
}
