/*
 * Builds version 4.8 request messages from SDK requests for three operations: custom application
 * settings, application registration, and icon deletion. The custom-setting and icon converters
 * each fill one new message through CopyValue.CopyTo and a path table. The registration converter
 * fills caller-supplied ref outputs: it copies the base and details messages by table, and
 * converts each custom scan setting's ControlList separately with AToB. All three classes have
 * private constructors and only static methods, so they are used without creating an instance.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter() { }

        // Req
        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // Three rows map AppButton, Kind and ApplicationGroupingSetting, each to the SDK field
            // with the same name.
            string[,] strPra = new string[,]{
								{"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
								{"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
								{"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            CopyValue cv = new CopyValue();
            // true is the request direction. The message returned is new on each call.
            cv.CopyTo(true, strPra, input, output);


            return output;
        }
    }
	
    internal class SetApplicationParameter
    {
        private SetApplicationParameter() { }

        // Req
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input, ref DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output1, ref DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2, ref DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {
            string[,] strPra = new string[,]{
								{"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
								{"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
								{"AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey"},
								{"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
								{"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

            // Null outputs are replaced with new objects, and non-null ones are reused and filled.
            // Since CopyTo gets them by value, output1 and output2 are non-null when it runs.
            if (output1 == null) output1 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            if (output2 == null) output2 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            CopyValue cv = new CopyValue();

            // The same table goes to both calls. The two outputs are different types, named by
            // different first-column prefixes in the table.
            cv.CopyTo(true, strPra, input, output1);
            cv.CopyTo(true, strPra, input, output2);

            // output3 is reassigned only when the full chain down to CustomSetting is present.
            // Otherwise the caller's array, or null, is left as it was.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The length equals CustomSetting.Length. A length of zero gives an empty array,
                // which still replaces whatever output3 held before.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // A setting without a ControlList leaves its slot null instead of getting an
                    // empty control message.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        // The flag is set on the shared cv before each AToB call, after the two
                        // CopyTo calls above have already used the same instance.
                        cv.bOutFlg = true;

                        object outTmp = output3[i].ControlList;
                        // If AToB fails, the method stops with InvalidOperationException, leaving
                        // output1, output2 and any earlier slots already written.
                        if (cv.AToB(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList, ref outTmp) != true) { throw new System.InvalidOperationException("AToB Error"); }
                        // The result is cast to this version's ControlList type, and a clone of it
                        // is stored.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.ControlList)outTmp).Clone();
                    }
                }
            }
        }
    }

    internal class DeleteIconParameter
    {
        private DeleteIconParameter() { }

        // Req
        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.ReqDeleteIcon input)
        {
            // Four rows map ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting
            // from the SDK request into the message.
            string[,] strPra = new string[,]{
								{"AppReqExtDeleteIcon.ApplicationRegistration", "ReqDeleteIcon.ApplicationRegistration"},
								{"AppReqExtDeleteIcon.IconType", "ReqDeleteIcon.IconType"},
								{"AppReqExtDeleteIcon.Icon", "ReqDeleteIcon.Icon"},
								{"AppReqExtDeleteIcon.ApplicationGroupingSetting", "ReqDeleteIcon.ApplicationGroupingSetting"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtDeleteIconNS.AppReqExtDeleteIcon();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, strPra, input, output);


            return output;
        }
    }
	
}
