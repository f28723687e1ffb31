/*
 * Converts a get-application-details request into the version 1.3 message form, and builds the SDK
 * response from two message results: the details reply, copied through a path table, and an array
 * of custom-control replies merged afterwards by position into the copied custom settings. The
 * table copy runs first so that the merge sees the CustomSetting array it produced. One CopyValue
 * instance serves both steps.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    internal class GetApplicationDetailsParameter
    {
        string[,] ReqParameterTable;
        string[,] ResParameterTable;
        public GetApplicationDetailsParameter()
        {
            ReqParameterTable = new string[1, 2]{
                {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"},
            };
            // Two response rows, ApplicationRegistration and DetailSetting, while the request side
            // maps only ApplicationRegistration.
            ResParameterTable = new string[2, 2]{
                {"AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting"},
            };
        }
        public DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// A null input2 skips the merge and returns the plain table copy of input1.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResParameterTable, input1, output);
            // When input2 is non-null, the chain DetailSetting, Scan, TypeS, CustomSettingList is
            // created wherever it is missing, so output.DetailSetting is non-null on return even
            // if no entry is merged.
            if(input2 != null)
            {
                if(output.DetailSetting == null)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if(output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if(output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if(output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop runs over the existing CustomSetting entries, limited to the length of
                // input2. Entry i of input2 is paired with entry i of CustomSetting by position. If
                // CustomSetting itself is null, nothing is merged.
                for(int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // Example: three CustomSetting entries and two input2 items give i = 0 and 1,
                    // and entry 2 keeps what CopyTo left. A null item, or an item with a null
                    // ControlList, also leaves its entry as copied.
                    if(input2[i] != null)
                    {
                        if(input2[i].ControlList != null)
                        {
                            // A null entry at a position that has controls gets a new
                            // CustomSetting, so the ControlList can be attached to it.
                            if(output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                            {
                                output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                            }
                            // Any ControlList the table copy put here is discarded; the entry's
                            // controls come only from input2[i].
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                            copyValue.bOutFlg2 = true;
                            // AToB takes the target by ref as object, so the result is read back
                            // from target rather than from the entry.
                            object source = input2[i].ControlList;
                            object target = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                            // A failed conversion throws, so the caller gets no partial response.
                            if (!copyValue.AToB(source, ref target))
                            {
                                throw new System.InvalidOperationException("AToB Error");
                            }
                            // The cast assumes target is still a ControlList, and the value stored
                            // is its Clone.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)target).Clone();
                        }
                    }
                }
            }
            return output;
        }
    }
}
