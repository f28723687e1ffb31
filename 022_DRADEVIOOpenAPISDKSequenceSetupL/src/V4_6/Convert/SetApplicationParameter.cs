/*
 * Turns one SDK application registration request into the version 4.6 request messages that carry
 * it: the base application message, the details message, and one custom control message per custom
 * scan setting. The base and details messages are filled by CopyValue.CopyTo from a shared path
 * table. The control lists sit inside an array of settings, so each one is converted separately
 * with AToB. All three outputs are ref parameters, so the caller gets back the objects that were
 * filled or created here.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        // Req
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] strPra = new string[,]{
								{"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
								{"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
								{"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
								{"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
								{"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // Outputs passed in as non-null are filled in place. Only null outputs are replaced
            // with fresh objects.
            if (output1 == null) output1 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            if (output2 == null) output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            CopyValue cv = new CopyValue();

            // Both calls get the full table, including the rows whose first column names the other
            // message types.
            cv.CopyTo(true, strPra, input, output1);
            cv.CopyTo(true, strPra, input, output2);

            // If any link in this chain is null, output3 is left exactly as the caller passed it,
            // and it may still be null.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array gets one slot per custom setting. For example, three settings where
                // the second has no ControlList give a length-3 array whose index 1 stays null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        cv.bOutFlg = true;

                        object outTmp = output3[i].ControlList;
                        // A false result from AToB ends the conversion with
                        // InvalidOperationException. By then, output1, output2 and earlier slots
                        // of output3 have already been written.
                        if (cv.AToB(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList, ref outTmp) != true) { throw new System.InvalidOperationException("AToB Error"); }
                        // The converted value is cast to this version's ControlList type, and a
                        // clone of it is stored.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.ControlList)outTmp).Clone();
                    }
                }
            }
        }
    }
}
