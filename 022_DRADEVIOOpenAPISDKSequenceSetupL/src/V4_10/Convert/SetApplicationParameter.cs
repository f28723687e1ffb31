/*
 * Splits one sequence-side application registration request into three V4.10 message parts: the
 * application request, its details request and an array of custom-control requests. The results go
 * back through ref parameters, and a single CopyValue instance is reused for every copy. The first
 * two parts are filled by table-driven CopyTo calls. Each custom setting's control list is
 * converted separately with AToB and then cloned into its own entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;

#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetApplicationNS;
using MessageSetupType_1 = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetApplicationDetailsNS;
using MessageSetupType_2 = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomControlNS;

#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class SetApplicationParameter
    {
        /// <summary>
        /// The private constructor stops instances; the converter is static.
        /// </summary>
        private SetApplicationParameter() 
        {
        }

        /// <summary> Cross-reference method </summary>
        public static void ToReqMessage(SequenceSetupType.ReqApplicationRegistration input, ref MessageSetupType.AppReqExtSetApplication output1, ref MessageSetupType_1.AppReqExtSetApplicationDetails output2, ref MessageSetupType_2.AppReqExtSetCustomControl[] output3)
        {

            // The same five-row table is given to both CopyTo calls. Its rows name three message
            // types by their first segment, and the last row points at the nested control list
            // under the scan custom settings.
            string[,] ParameterTable = {
                {"AppReqExtSetApplication.RegistrationType","ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration","ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplication.SolutionKey","ReqApplicationRegistration.SolutionKey"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList","ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"},
            };

            // A caller may pass existing objects to be filled; a new one is made only when the
            // caller passes null.
            if (output1 == null)
                output1 = new MessageSetupType.AppReqExtSetApplication();
            if (output2 == null)
                output2 = new MessageSetupType_1.AppReqExtSetApplicationDetails();

            // One CopyValue instance is reused, so the bOutFlg set below stays set on it for any
            // later call in this method.
            CopyValue copyValue = new CopyValue();

            // Consolidate parameter values that should be processed between values
            copyValue.CopyTo(true, ParameterTable, input, output1);
            // Both calls use true, marking the sequence request as the source for the application
            // part and the details part alike.
            copyValue.CopyTo(true, ParameterTable, input, output2);

            // Every step of the path must be non-null; if any is null, output3 is not assigned
            // here and keeps whatever the caller passed in.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                    input.DetailSetting.Scan.TypeS != null &&
                        input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                            input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length always equals the number of custom settings. For example, three
                // settings whose second has a null ControlList give a three-entry array whose
                // index 1 stays null.
                output3 = new MessageSetupType_2.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i <input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Settings without a control list are skipped, which leaves their array entry
                    // null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new MessageSetupType_2.AppReqExtSetCustomControl();

                        // Input is the sequence-side control list. Output starts as the new
                        // entry's own ControlList and is passed by ref, so AToB can replace it.
                        System.Object Input = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        System.Object Output = output3[i].ControlList;
                        // bOutFlg is set before every AToB call.
                        copyValue.bOutFlg = true;
                        // A false return from AToB aborts the whole conversion with
                        // InvalidOperationException; entries already built stay in output3.
                        if (copyValue.AToB(Input, ref Output) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // Output must hold a MessageSetupType_2.ControlList after AToB, or the
                        // cast throws. A clone of it, not the object AToB produced, is stored in
                        // the entry.
                        output3[i].ControlList = ((MessageSetupType_2.ControlList)Output).Clone();
                    }
                }
            }

        }

    }


}
