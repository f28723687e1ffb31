/*
 * Turns one SDK application-registration request into three 4.2 messages: the base registration,
 * its details, and one custom-control message for each scan custom setting. CopyValue.CopyTo fills
 * the first two from one shared table. Each control list is copied separately through AToB.
 * Results return through ref parameters, so existing objects passed for the first two are filled
 * in place.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// Only output1 and output2 are created when null. output3 is replaced only if the full
        /// scan custom-setting chain exists; otherwise the caller's value is left as is.
        /// </summary>
        public static void ToReqMessage(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref KM.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] item_param;
            CopyValue theCopyValue;
            int cnt;
            object aObj;
            object bObj;

            // Both CopyTo calls receive all five rows. The last row points at the nested
            // ControlList, which the loop below also copies for each setting.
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
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output1);
            theCopyValue.CopyTo(true, item_param, input, output2);
            // If any link from DetailSetting to CustomSetting is null, no custom-control messages
            // are produced.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // One slot for each custom setting; for example, 2 settings give 2 slots. Slots
                // for settings with a null ControlList stay null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        output3[cnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // The shared copier has bOutFlg set before every AToB call.
                        theCopyValue.bOutFlg = true;
                        aObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        bObj = output3[cnt].ControlList;
                        // AToB writes into bObj by reference. On false, the method throws
                        // InvalidOperationException, and output3 stays partly built.
                        if (!theCopyValue.AToB(aObj, ref bObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // AToB hands back an object, so it is cast to the 4.2 ControlList type and
                        // a Clone is kept.
                        output3[cnt].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetCustomControlNS.ControlList)bObj).Clone();
                    }
                }
            }
        }
    }
}
