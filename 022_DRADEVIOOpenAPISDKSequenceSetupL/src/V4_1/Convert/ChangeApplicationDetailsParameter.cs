/*
 * Builds the set-application-details request for the 4.1 message library, together with one
 * set-custom-control message for each scan custom setting. The name table copies the registration
 * and the detail setting into output1. Each custom setting's ControlList is then converted with
 * CopyValue.AToB into the entry at the same index of output2. Both outputs are ref parameters,
 * which is how the caller gets them back from this void method.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }

        public static void ToReqMessage(ReqSetApplicationDetails input, 
            ref AppReqExtSetApplicationDetails output1, 
            ref AppReqExtSetCustomControl[] output2)
        {
            string[,] ParameterTable = new string[,]
                                       {
                                           {
                                               "AppReqExtSetApplicationDetails.ApplicationRegistration", 
                                               "ReqSetApplicationDetails.ApplicationRegistration"
                                           }, 
                                           {
                                               "AppReqExtSetApplicationDetails.DetailSetting", 
                                               "ReqSetApplicationDetails.DetailSetting"
                                           }
                                       };
            // A caller may pass null for output1 and receive a new message. A non-null output1 is
            // filled in place.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }
            CopyValue Copy = new CopyValue();
            Copy.CopyTo(true, ParameterTable, input, output1);
            // output2 is replaced only when the whole chain down to CustomSetting is non-null.
            // Otherwise output2 stays as the caller passed it.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                // Index i in output2 stays aligned with index i in CustomSetting, and entries
                // whose ControlList is null stay null. For example, three settings with control
                // lists only on 0 and 2 give [message, null, message].
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        Copy.bOutFlg = true;
                        System.Object inObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        System.Object outObj = output2[i].ControlList;
                        // AToB writes into outObj by ref. A false return throws
                        // InvalidOperationException; by then output1 is already filled and output2
                        // is only partly filled.
                        if (!Copy.AToB(inObj, ref outObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The output keeps the result of Clone on the converted ControlList, not
                        // outObj itself.
                        output2[i].ControlList = ((ControlList)outObj).Clone();
                    }
                }
            }
        }
    }
}
