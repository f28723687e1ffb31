/*
 * Fills three outgoing message objects from one registration request. A shared CopyValue instance
 * fills the first two using a table of paired member paths, creating either one here if the caller
 * passed null. The third, an array, is built by walking the nested
 * DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain and converting each entry's
 * ControlList with CopyValue.AToB.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// Transformation of request message data
        /// </summary>
        /// <param name="input">Request body</param>
        /// <param name="output1">Redirector Extension Settings</param>
        /// <param name="output2">Redirector Extension Detail Settings</param>
        /// <param name="output3">Redirector Extension Operation Panel Customization</param>
        public static void ToReqMessage(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
            ref MessageSetup3_7Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output1,
            ref MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
            ref MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            // Each row pairs a path rooted at an output type name with a path rooted at the input
            // type name, and the same table is handed to both CopyTo calls below.
            string[,] copyPair = new string[,]
                {
                    {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"},
                    {"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"},
                    {"AppReqExtSetApplication.SolutionKey","ReqApplicationRegistration.SolutionKey"},
                    {"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"},
                    {"AppReqExtSetCustomControl.ControlList",
                        "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
                };

            // Only null outputs are replaced, so a non-null object passed by the caller is filled
            // in place and comes back through the ref parameter as the same instance.
            if (output1 == null)
            {
                output1 = new MessageSetup3_7Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new MessageSetup3_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            CopyValue cv = new CopyValue();
            //SetApplication
            cv.CopyTo(true, copyPair, input, output1);
            //SetApplicationDetail
            cv.CopyTo(true, copyPair, input, output2);

            //SetCustomControl
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output3 is replaced only when the whole chain is non-null; otherwise the
                // caller's array is left as passed. Entries whose ControlList is null stay null,
                // so three settings with the middle one lacking a ControlList give a length-three
                // array with index 1 null.
                output3 = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        cv.bOutFlg = true;
                        object valueFrom = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // valueTo starts as the new object's ControlList and is passed by ref, so
                        // AToB can hand back a different object; a false result aborts the whole
                        // conversion with an exception.
                        object valueTo = output3[i].ControlList;
                        if (!cv.AToB(valueFrom, ref valueTo))
                            throw new InvalidOperationException("AToB Error");
                        // The stored value is whatever Clone returns, taken through as, so it
                        // becomes null if Clone does not return a ControlList.
                        output3[i].ControlList = ((MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.ControlList)valueTo).Clone() as MessageSetup3_7Library.IF.AppReqExtSetCustomControlNS.ControlList;
                    }
                }
            }
        }
    }
}
