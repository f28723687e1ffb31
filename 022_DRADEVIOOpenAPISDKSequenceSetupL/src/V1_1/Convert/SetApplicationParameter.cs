/*
 * Converts an SDK application-registration request into three version 1.1 message objects, and a
 * 1.1 response back into the SDK response type. Both directions go through CopyValue.CopyTo with a
 * two-column table of dotted paths. The message type is on the left and the SDK type on the right.
 * The flag passed is true for the request and false for the response. The control lists, one per
 * CustomSetting entry, are converted separately through AToB.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// Request Parameter
    /// </summary>
    internal class SetApplicationParameter
    {
        #region "プロパティ"

        /// <summary>
        /// Request変数値格納テーブル
        /// </summary>
        private string[,] ReqParameterTable = 
            { 
                //Req    //Message1.1    //
                {"AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType"},
                {"AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting"},
                {"AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList"}
            };

        /// <summary>
        /// Response変数値格納テーブル
        /// </summary>
        private string[,] ResParameterTable = 
            { 
                //Message1.1    //Res  //例
                {"AppResExtSetApplication.ApplicationRegistration", "ResApplicationRegistration.ApplicationRegistration"}
            };
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SetApplicationParameter() { }

        /// <summary>
        /// ReqApplicationRegistration → Message雛形。
        /// </summary>
        /// <param name="input"></param>
        public void ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration input,
            ref DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication output1, 
            ref DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output2,
            ref DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output3)
        {

            // If the caller passes null, a new object is created and flows back through ref. A
            // non-null object is filled in place.
            if (output1 == null)
            {
                output1 = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetApplicationNS.AppReqExtSetApplication();
            }
            if (output2 == null)
            {
                output2 = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails(); 
            }

            // One CopyValue instance serves both table copies and every AToB call below. The same
            // request table is passed for both targets.
            CopyValue cls = new CopyValue();
            cls.CopyTo(true, this.ReqParameterTable, input, output1);
            cls.CopyTo(true, this.ReqParameterTable, input, output2);

            // output3 is replaced only when every link down to CustomSetting is non-null.
            // Otherwise the caller's array stays as it was passed in. input itself must be
            // non-null, since its DetailSetting is read directly.
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // One slot per CustomSetting entry keeps the indexes aligned. For example, three
                // entries where the second has no ControlList give a length-3 array whose slot 1
                // stays null. Each entry itself must be non-null, because only its ControlList is
                // tested.
                output3 = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output3[i] = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();
                        // Set on every pass, so each AToB call sees it true whatever an earlier
                        // call on the shared instance left.
                        cls.bOutFlg = true;
                        object a = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object b = output3[i].ControlList;
                        // If this throws, output3 has already been handed back to the caller,
                        // filled only up to the failing index.
                        if (!cls.AToB(a, ref b))
                            throw new InvalidOperationException("AToB Error");
                        // The cast throws unless b holds the 1.1 message ControlList type. The
                        // Clone of it, not b itself, is stored.
                        output3[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtSetCustomControlNS.ControlList)b).Clone();
                    }
                }
            }
        }

        /// <summary>
        /// Message雛形 → ResApplicationRegistration。
        /// </summary>
        /// <param name="input">AppResExtSetApplication</param>
        /// <returns>Res</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtSetApplicationNS.AppResExtSetApplication input)
        {
            // Only ApplicationRegistration, the single row of the response table, is mapped onto a
            // fresh SDK response.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration output = new SequenceSetupLibrary.IF.ResApplicationRegistrationNS.ResApplicationRegistration();
            CopyValue cls = new CopyValue();
            cls.CopyTo(false, this.ResParameterTable, input, output);
            return output;
        }
    }
}
