/*
 * Splits one SDK application-details request into two message-library outputs: the details
 * themselves, and one custom-control request per scan custom setting. CopyValue.CopyTo fills
 * output1 from a table. The same CopyValue instance then converts each custom setting's control
 * list through AToB. Results come back through the ref parameters.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter() { }
        /// <summary>
        /// ReqSetApplicationDetailsΪAppReqExtSetApplicationDetails
        /// </summary>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            string[,] w_ParameterTable ={
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}};

            // A caller may pass an existing object to be filled. A new one is created only when
            // output1 is null.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }

            CopyValue w_CopyValue = new CopyValue();

            w_CopyValue.CopyTo(true, w_ParameterTable, input, output1);

            // Every link in this chain must be non-null. If any link is null, output2 is not
            // assigned and keeps whatever the caller passed in.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per custom setting. For example, with three settings where the
                // second has a null ControlList, output2 has length 3 and slot 1 stays null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        // The flag is set on the instance shared with the CopyTo call above, and
                        // it is set again on every pass.
                        w_CopyValue.bOutFlg = true;
                        object w_object = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object w_outObj = output2[i].ControlList;
                        // A false return from AToB becomes an InvalidOperationException. By then
                        // output2 already refers to the new array, with the earlier slots filled.
                        if (!w_CopyValue.AToB(w_object, ref w_outObj))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The AToB result is cast to the message-side ControlList and cloned
                        // before it is stored.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomControlNS.ControlList)w_outObj).Clone();
                    }
                }
            }
        }
    }
}
