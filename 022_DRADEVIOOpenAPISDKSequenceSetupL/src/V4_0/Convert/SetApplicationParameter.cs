/*
 * Converts an SDK application-registration request into an application message, a details message
 * and an array of custom-control messages. One static method builds a local path table and fills
 * the first two outputs through CopyValue.CopyTo. It then copies each CustomSetting's ControlList
 * separately with CopyValue.AToB. Unlike the variant with a constructor, this class has no
 * response conversion, and its table also maps SolutionKey.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF;

using req_sdk_if = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

using req_App = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationNS;
using res_App = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationNS;

using req_AppDetail = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetApplicationDetailsNS;
using res_AppDetail = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetApplicationDetailsNS;

using Ctrl = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class SetApplicationParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so callers use the static ToReqMessage.
        /// </summary>
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// output1 and output2 are created only when the caller passes null, so existing objects
        /// are filled in place. output3 is replaced only when the full CustomSetting chain exists.
        /// </summary>
        public static void ToReqMessage(req_sdk_if.ReqApplicationRegistration input, ref req_App.AppReqExtSetApplication output1, ref req_AppDetail.AppReqExtSetApplicationDetails output2, ref Ctrl.AppReqExtSetCustomControl[] output3)
        {
            // Conversion 
            if (output1 == null)
            {
                output1 = new req_App.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new req_AppDetail.AppReqExtSetApplicationDetails();
            }

            // The SolutionKey row is the only mapping added relative to the other
            // SetApplicationParameter table, and the table is rebuilt on every call.
            string[,] reqParamTable = 
	        {
	        	{"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
		        {"AppReqExtSetApplication.ApplicationRegistration",    "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey",    "ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
	        };
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(true, reqParamTable, input, output1);
            copyvalue.CopyTo(true, reqParamTable, input, output2);
            // A null at any level of this chain skips the custom-control step and leaves output3
            // as passed.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // One slot per CustomSetting; for example, two settings, one with a null
                // ControlList, give a two-slot array whose second slot stays null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        copyvalue.bOutFlg = true;
                        object a = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object b = output3[i].ControlList;
                        // A false result throws at once, leaving earlier slots filled and later
                        // ones null.
                        if (!copyvalue.AToB(a, ref b))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The cast assumes AToB left a ControlList in b, and the clone rather than
                        // b is stored on the message.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.ControlList)b).Clone();
                    }
                }
            }
        }
                      
    }
}
