/*
 * Converts one SDK application-registration request into three 4.5 messages: the base
 * registration, its details, and a custom-control message for each scan custom setting.
 * CopyValue.CopyTo fills the first two from one table. The control lists go through AToB one at a
 * time. Outputs are returned through ref parameters, so existing objects for the first two are
 * filled rather than replaced.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// output1 and output2 are created only when null. output3 is replaced only when the scan
        /// custom-setting chain is fully present, and otherwise keeps the caller's value.
        /// </summary>
        public static void ToReqMessage(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref KM.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] item_param;
            CopyValue theCopyValue;
            int cnt;
            object aObj;
            object bObj;

            // One five-row table serves both CopyTo calls. The fifth row names the nested
            // ControlList path that the loop below also copies directly.
            item_param = new string[5, 2]{
          { "AppReqExtSetApplication.RegistrationType"				         , "ReqApplicationRegistration.RegistrationType"   },
          { "AppReqExtSetApplication.ApplicationRegistration"	             , "ReqApplicationRegistration.ApplicationRegistration"   },
          { "AppReqExtSetApplication.SolutionKey"				             , "ReqApplicationRegistration.SolutionKey"   },
          { "AppReqExtSetApplicationDetails.DetailSetting"	                 , "ReqApplicationRegistration.DetailSetting"   },
          { "AppReqExtSetCustomControl.ControlList"	                         , "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"   }
        };
            if (null == output1)
            {
                output1 = new KM.AppReqExtSetApplication();
            }
            if (null == output2)
            {
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output1);
            theCopyValue.CopyTo(true, item_param, input, output2);
            // All links down to CustomSetting must be non-null, or no control messages are built.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The slot count equals the number of custom settings, e.g. 4 settings give 4
                // slots. A setting without a ControlList leaves its slot null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        output3[cnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // bOutFlg is set on the shared copier ahead of each AToB call.
                        theCopyValue.bOutFlg = true;
                        aObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        bObj = output3[cnt].ControlList;
                        // AToB fills bObj by reference. If it returns false,
                        // InvalidOperationException ends the conversion with output3 partly
                        // filled.
                        if (!theCopyValue.AToB(aObj, ref bObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The object returned by AToB is cast to the 4.5 ControlList type, and its
                        // Clone is stored.
                        output3[cnt].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.ControlList)bObj).Clone();
                    }
                }
            }
        }
    }
}
