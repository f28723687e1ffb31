/*
 * Splits one application-details request into a version 2.1 set-details message and an array of
 * custom-control messages. CopyValue.CopyTo copies the ApplicationRegistration and DetailSetting
 * members through a local path table. Then each custom setting under DetailSetting.Scan.TypeS that
 * has a ControlList gets its own custom-control message, filled by AToB on the same CopyValue
 * instance. The caller passes both outputs by ref and reads them back afterwards.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetApplicationDetailsNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS;

    /// <summary>
    /// ChangeApplicationDetailsParameter
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>Constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {

        }

        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">input</param>
        /// <param name="output1">output1</param>
        /// <param name="output2">output2</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            String[,] ParameterTable = new String[,]{
                    {
                        "AppReqExtSetApplicationDetails.ApplicationRegistration",
                        "ReqSetApplicationDetails.ApplicationRegistration"
                    },
                    {
                        "AppReqExtSetApplicationDetails.DetailSetting",
                        "ReqSetApplicationDetails.DetailSetting"
                    } };

            // A non-null output1 from the caller is reused and filled in place; only a null one is
            // replaced with a new message.
            if(output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }

            CopyValue ret = new CopyValue();
            ret.CopyTo(true, ParameterTable, input, output1);

            // Each link of the path is checked. If any link is null, output2 is left exactly as
            // the caller passed it.
            if (input.DetailSetting != null
                && input.DetailSetting.Scan != null
                && input.DetailSetting.Scan.TypeS != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList != null
                && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Array slots match setting positions one to one, and a setting without a
                // ControlList leaves its slot null. For example, three settings where only the
                // second has controls give {null, message, null}.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();

                        ret.bOutFlg = true;
                        object input_ControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object output2_ControlList = output2[i].ControlList;
                        // AToB fills the boxed output2_ControlList through ref. A false result
                        // ends the conversion with an exception; by then output1 is already filled
                        // and output2 is only partly built.
                        if (ret.AToB(input_ControlList, ref output2_ControlList) == false)
                        {
                            throw new InvalidOperationException("AToB Error");
                        }

                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetCustomControlNS.ControlList)output2_ControlList).Clone();
                    }
                }
            }
        }
    }
}
