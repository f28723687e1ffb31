/*
 * Turns one SDK set-application-details request into two message outputs. The first is the details
 * message, filled through CopyValue.CopyTo from a name table. The second is an array of
 * custom-control messages with one slot per custom setting under
 * DetailSetting.Scan.TypeS.CustomSettingList. Each slot's ControlList is converted with
 * CopyValue.AToB and then cloned. Both outputs are ref parameters, so the caller gets the results
 * in its own variables.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS;
using MsgAppReqExtSetApplicationDetailsNS = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetApplicationDetailsNS;
using MsgAppReqExtSetCustomControlNS = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetCustomControlNS;
using ReqSetApplicationDetailsSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter() { }
        /// <summary>
        /// Convert SDK object to MsgAppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails and MsgAppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] object.
        /// </summary>
        /// <param name="input">input</param>
        /// <param name="output1">result1</param>
        /// <param name="output2">result2</param>
        public static void ToReqMessage(ReqSetApplicationDetailsSdkIF.ReqSetApplicationDetails input, ref MsgAppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output1, ref MsgAppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            string[,] ParameterTable = { { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" }, 
                                         { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }};

            // A details object supplied by the caller is reused and filled. Only a null one is
            // replaced with a new instance.
            if (output1 == null)
            {
                output1 = new MsgAppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue val = new CopyValue();
            val.CopyTo(true, ParameterTable, input, output1);
            
            // A null at any link of this chain skips the custom-control step, and output2 stays as
            // the caller passed it. The chain dereferences input, so input must not be null.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Slots match CustomSetting by index. A setting whose ControlList is null leaves
                // its slot null; for example, three settings with the middle one lacking a
                // ControlList give a length-3 array whose element 1 is null.
                output2 = new MsgAppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int loop = 0; loop < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; loop++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ControlList != null)
                    {
                        output2[loop] = new MsgAppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        val.bOutFlg = true;
                        Object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ControlList;
                        Object targetControlList = output2[loop].ControlList;
                        // A false result aborts the conversion with InvalidOperationException. At
                        // that point output1 is already filled and output2 may be only partly
                        // built.
                        if (val.AToB(sourceControlList, ref targetControlList) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // AToB hands back its result through the ref object. That result is cast
                        // to the message ControlList type, and its clone is what goes into the
                        // slot.
                        output2[loop].ControlList = ((MsgAppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
