/*
 * Converts an SDK set-application-details request into two 4.12 messages. The details message is
 * filled by a name-mapped CopyValue pass over the registration and detail setting fields. The
 * custom-control messages are built from each custom setting's control list. Each control list is
 * converted by AToB on the same CopyValue instance, with its output flag raised before every call,
 * and a clone of the converted list is stored.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class ChangeApplicationDetailsParameter
    {

        /// <summary>
        /// Private so the class is never instantiated; its conversion method is static.
        /// </summary>
        private ChangeApplicationDetailsParameter()
        { }

        /// <summary>
        /// output1 is reused when the caller passes one and is created only when it is null.
        /// output2 is replaced only when the whole path down to the CustomSetting array exists;
        /// otherwise the caller's array is left untouched.
        /// </summary>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
            };
            if (output1 == null)
            {
                output1 = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }
            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output1);

            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // There is one slot per input setting, so the indexes line up. For example, with
                // three settings where the second has no control list, the result has length 3 and
                // slot 1 stays null.
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        clConvert.bOutFlg = true;
                        object inobj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object outobj = output2[i].ControlList;
                        // A false return throws. Because output2 is a ref parameter that is
                        // already assigned, the caller is left holding the partly filled array.
                        if (!clConvert.AToB(inobj, ref outobj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        else
                        {
                            // The converted object is cast to the 4.12 control list type, and its
                            // Clone is stored rather than outobj itself.
                            output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetCustomControlNS.ControlList)outobj).Clone();
                        }
                    }
                }
            }
        }
    }
}
