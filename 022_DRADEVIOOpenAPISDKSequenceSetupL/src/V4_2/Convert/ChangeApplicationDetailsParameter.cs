/*
 * Splits one SDK application-details request into two device messages. output1 receives the
 * registration and detail setting through a CopyValue name table. output2 receives one
 * custom-control message per custom scan setting, built with the same CopyValue instance. Both
 * outputs are ref parameters, so the caller's instances can be filled or replaced.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationDetailsNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            string[,] DefinitionValue = new string[,]{
					{"AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration"},
					{"AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting"}
					};

            // An existing output1 is filled in place; only a null one is replaced by a new
            // instance.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }
            CopyValue cvt = new CopyValue();
            cvt.CopyTo(true, DefinitionValue, input, output1);

            // DetailSetting下のScanの下にあるControlListを取り出す
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // output2 is replaced only when every level down to CustomSetting exists;
                // otherwise the caller's array is left as passed. Its length matches
                // CustomSetting, and entries whose ControlList is null stay null. For example,
                // three settings where the second lacks a ControlList give a three-slot array with
                // null at index 1.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int loop = 0; loop < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; loop++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ControlList != null)
                    {
                        output2[loop] = new AppReqExtSetCustomControl();
                        cvt.bOutFlg = true;
                        object source, dest;
                        source = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[loop].ControlList;
                        dest = output2[loop].ControlList;
                        // AToB takes dest by reference, and its result is cast and cloned below. A
                        // false result aborts the whole conversion with InvalidOperationException
                        // and leaves output2 partly filled.
                        if (!cvt.AToB(source, ref dest))
                            throw new System.InvalidOperationException("AToB Error");
                        output2[loop].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.ControlList)dest).Clone();
                    }
                }
            }
        }
    }
}
