/*
 * Copies a settings request from the SDK form into two Web API messages. The top-level application
 * registration and detail setting go into output1, which is created only if the caller passes
 * null. When the request carries a scan custom setting list, output2 is rebuilt with one
 * custom-control message per entry. Each entry's control list is converted through the same
 * CopyValue instance that filled output1.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS;
using ControlList = DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtSetCustomControlNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Conversion of a parameter input of OpenAPI to the parameter of the Web API
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// Conversion of a parameter of OpenAPI request into XDM
        /// </summary>
        /// <param name="input">Request parameter of SDK</param>
        /// <param name="output1">Request parameter of XDM</param>
        /// <param name="output2">Request parameter of XDM</param>
        public static void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // Each row pairs a target path with its source path, and CopyTo walks this table to
            // fill output1 from input.
            string[,] info1 =
                {
                    { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                    { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
                };

            // A message supplied by the caller is filled in place, and a new one is made only when
            // none is given.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }
            CopyValue cpValue = new CopyValue();
            cpValue.CopyTo(true, info1, input, output1);

            // If any link in this chain is null, the block is skipped and output2 keeps whatever
            // the caller passed in.
            if ((input.DetailSetting != null) &&
                (input.DetailSetting.Scan != null) &&
                (input.DetailSetting.Scan.TypeS != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList != null) &&
                (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                // One slot is made per custom setting, so three settings give three slots. A
                // setting whose ControlList is null leaves its slot null, which keeps indices
                // aligned with the source.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();

                        cpValue.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object targetControlList = output2[i].ControlList;
                        // AToB can replace targetControlList through the ref argument. A false
                        // result throws and stops the loop, and by then output1 has already been
                        // filled.
                        if (!cpValue.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The cast uses the 4.8 ControlList alias, and the clone stores a copy
                        // rather than the object returned by AToB.
                        output2[i].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }
        }
    }
}
