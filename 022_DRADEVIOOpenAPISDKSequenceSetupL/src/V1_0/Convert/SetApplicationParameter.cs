/*
 * Converts an SDK application-registration request into up to three request messages and converts
 * the matching response back. The two tables built in the constructor pair a message field path
 * with an SDK field path, and each conversion passes its table to CopyValue.CopyTo. ToReqMessage
 * fills the application and details messages from the table. It then builds one custom-control
 * message per CustomSetting by hand, using CopyValue.AToB. ToResSdkIF runs in the other direction
 * and copies a single field.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library;
using DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF;

using req_sdk_if = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using res_sdk_if = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;

using req_App = DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetApplicationNS;
using res_App = DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetApplicationNS;

using req_AppDetail = DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetApplicationDetailsNS;
using res_AppDetail = DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtSetApplicationDetailsNS;

using Ctrl = DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    class SetApplicationParameter
    {
        /// <summary>
        /// Each row pairs a dotted message path (left) with the SDK path it maps to (right). The
        /// tables are built once per instance and reused by every call.
        /// </summary>
        private string[,] ReqParameterTable;
        private string[,] ResParameterTable;

        public SetApplicationParameter()
        {
            // The last row names the nested ControlList path, which ToReqMessage also copies per
            // element in its own loop.
            string[,] reqParamTable = 
	        {
	        	{"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
		        {"AppReqExtSetApplication.ApplicationRegistration",    "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
	        };
            ReqParameterTable = reqParamTable;

            // Only ApplicationRegistration is mapped back, so other response fields are left at
            // the defaults of a new ResApplicationRegistration.
            string[,] resParamTable = 
	        {
	        	{"AppResExtSetApplication.ApplicationRegistration",    "ResApplicationRegistration.ApplicationRegistration"},
	        };
            ResParameterTable = resParamTable;
        }

        /// <summary>
        /// output1 and output2 are taken by ref so a caller can pass existing objects to fill; each
        /// is created here only when null. output3 is reassigned only when the whole
        /// DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting chain is non-null; otherwise
        /// the caller's array is left untouched.
        /// </summary>
        public void ToReqMessage(req_sdk_if.ReqApplicationRegistration input, ref req_App.AppReqExtSetApplication output1, ref req_AppDetail.AppReqExtSetApplicationDetails output2, ref Ctrl.AppReqExtSetCustomControl[] output3)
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
            CopyValue copyvalue = new CopyValue();
            // The same table, holding rows for all three message types, is passed for each output,
            // with true as the first argument in both calls.
            copyvalue.CopyTo(true, ReqParameterTable, input, output1);
            copyvalue.CopyTo(true, ReqParameterTable, input, output2);
            // Every link of the chain is checked before use, so a missing level skips the
            // custom-control step instead of throwing.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array has one slot per CustomSetting, so three settings give three slots. A
                // setting whose ControlList is null leaves its slot null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // bOutFlg is set to true before every AToB call, matching the true passed
                        // to CopyTo above.
                        copyvalue.bOutFlg = true;
                        object a = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object b = output3[i].ControlList;
                        // b starts as the new message's ControlList and is passed by ref so AToB
                        // can replace it. A false result throws, which abandons the conversion
                        // partway through the array.
                        if (!copyvalue.AToB(a, ref b))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The cast requires AToB to leave a ControlList in b. The stored value is
                        // the Clone() result, not b itself.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomControlNS.ControlList)b).Clone();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new response object and copies into it using ResParameterTable, passing false
        /// as the first argument instead of true.
        /// </summary>
        public res_sdk_if.ResApplicationRegistration ToResSdkIF(res_App.AppResExtSetApplication input)
        {
            // Conversion 
            res_sdk_if.ResApplicationRegistration output = new res_sdk_if.ResApplicationRegistration();
            CopyValue copyvalue = new CopyValue();
            copyvalue.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
