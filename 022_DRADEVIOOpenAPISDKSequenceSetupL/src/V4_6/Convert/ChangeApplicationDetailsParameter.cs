/*
 * Builds the 4.6 messages for changing an application's details: one detail-settings message, plus
 * one custom-control message for each scan custom setting. The detail message is filled by
 * CopyValue.CopyTo from a two-row table. The control lists are copied through AToB. Both outputs
 * return through ref parameters.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// output1 is created only when null. output2 is replaced only when the scan custom-setting
        /// chain exists, and otherwise keeps the caller's value.
        /// </summary>
        public static void ToReqMessage(IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref KM.AppReqExtSetApplicationDetails output1 , ref DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            string[,] item_param;
            CopyValue theCopyValue;
            int cnt;
            object aObj;
            object bObj;

            // Unlike the registration conversions, this table has no ControlList row, so control
            // lists reach output2 only through the loop below.
            item_param = new string[2, 2]
            {
                { "AppReqExtSetApplicationDetails.ApplicationRegistration"	 , "ReqSetApplicationDetails.ApplicationRegistration"   },
                { "AppReqExtSetApplicationDetails.DetailSetting"	         , "ReqSetApplicationDetails.DetailSetting"   }
            };

            if (null == output1)
            {
                output1 = new KM.AppReqExtSetApplicationDetails();
            }

            theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output1);
            // If any link from DetailSetting to CustomSetting is null, output2 is left untouched.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // One slot for each custom setting; slots whose ControlList is null stay null.
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        output2[cnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        theCopyValue.bOutFlg = true;
                        aObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        bObj = output2[cnt].ControlList;
                        // bOutFlg is set beforehand and AToB fills bObj by reference. A false
                        // result throws InvalidOperationException with output2 partly filled.
                        if (!theCopyValue.AToB(aObj, ref bObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        output2[cnt].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtSetCustomControlNS.ControlList)bObj).Clone();
                    }
                }
            }
        }
    }
}
