/*
 * Splits one SDK application registration request across the version 4.9 request messages: the
 * base application message, the details message, and an array with one custom control message per
 * custom scan setting. The first two are filled by CopyValue.CopyTo from one shared path table.
 * The custom control lists sit inside an array, so each is converted separately with AToB. All
 * outputs are ref parameters, so the caller receives the objects filled or created here.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        // Req
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] strPra = new string[,]{
								{"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
								{"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
								{"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
								{"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
								{"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // Outputs supplied as non-null are filled in place. Only null outputs are replaced
            // with new objects.
            if (output1 == null) output1 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            if (output2 == null) output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            CopyValue cv = new CopyValue();

            // Each call is handed all five rows, including those whose first column names a
            // different message type.
            cv.CopyTo(true, strPra, input, output1);
            cv.CopyTo(true, strPra, input, output2);

            // When any link in this chain is null, output3 keeps whatever the caller passed in,
            // which may be null.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array is sized to the number of custom settings. For example, two settings
                // with only the first having a ControlList give a length-2 array with index 1 left
                // null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        cv.bOutFlg = true;

                        object outTmp = output3[i].ControlList;
                        // A false result from AToB ends the conversion with
                        // InvalidOperationException, after output1, output2 and earlier slots have
                        // been written.
                        if (cv.AToB(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList, ref outTmp) != true) { throw new System.InvalidOperationException("AToB Error"); }
                        // The converted value is cast to this version's ControlList type, and a
                        // clone of it is stored in the slot.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCustomControlNS.ControlList)outTmp).Clone();
                    }
                }
            }
        }
    }
}
