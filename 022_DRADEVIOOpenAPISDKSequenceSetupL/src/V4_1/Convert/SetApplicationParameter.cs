/*
 * Splits one SDK application-registration request into three 4.1 messages: the base registration,
 * its detail settings, and one custom-control message for each scan custom setting. The first two
 * are filled by CopyValue.CopyTo from a shared mapping table. The control lists are copied one by
 * one through AToB. All results return through ref parameters, so a caller can pass existing
 * objects for the first two and have them filled in place.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetApplicationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetApplicationParameter
    {
        private SetApplicationParameter()
        {
        }

        /// <summary>
        /// output1 and output2 are created only when null. output3 is replaced only when the whole
        /// scan custom-setting chain is present; otherwise it keeps whatever the caller passed in.
        /// </summary>
        public static void ToReqMessage(IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref KM.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] item_param;
            CopyValue theCopyValue;
            int cnt;
            object aObj;
            object bObj;

            // The same five rows go to both CopyTo calls. The fifth row names the nested
            // ControlList path, which the loop below also copies directly for each setting.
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
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output1);
            theCopyValue.CopyTo(true, item_param, input, output2);
            // Every link down to CustomSetting must be non-null. If any link is null, no control
            // messages are built.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array length equals the custom-setting count, so 3 settings give 3 slots. A
                // setting whose ControlList is null leaves its slot null.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (cnt = 0; cnt < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cnt++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList != null)
                    {
                        output3[cnt] = new DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // bOutFlg is set on the shared copier before each AToB call.
                        theCopyValue.bOutFlg = true;
                        aObj = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cnt].ControlList;
                        bObj = output3[cnt].ControlList;
                        // AToB fills bObj by reference. A false result aborts the whole conversion
                        // with InvalidOperationException, leaving output3 only partly filled.
                        if (!theCopyValue.AToB(aObj, ref bObj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The result comes back typed as object, so it is cast to this version's
                        // ControlList before its Clone is stored.
                        output3[cnt].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtSetCustomControlNS.ControlList)bObj).Clone();
                    }
                }
            }
        }
    }
}
