using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Splits one application registration into the 4.7 application, detail and custom control
    /// messages.
    /// </summary>
    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        // Req
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] strPra = new string[,]{
								{"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
								{"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
								{"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
								{"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
								{"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // Only null outputs are created; objects passed in are reused and filled.
            if (output1 == null) output1 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            if (output2 == null) output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            CopyValue cv = new CopyValue();

            cv.CopyTo(true, strPra, input, output1);
            cv.CopyTo(true, strPra, input, output2);

            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // One slot per custom setting; slots for settings without a ControlList remain
                // null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        // Must be set ahead of each AToB call.
                        cv.bOutFlg = true;

                        object outTmp = output3[i].ControlList;
                        // The converter's false result becomes an exception, so a partial array
                        // never reaches the caller.
                        if (cv.AToB(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList, ref outTmp) != true) { throw new System.InvalidOperationException("AToB Error"); }
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.ControlList)outTmp).Clone();
                    }
                }
            }
        }
    }
}
