/*
 * Converts the 4.8 get-application-details exchange. The request side maps only the application
 * registration. The response side merges two inputs. It first copies the registration, detail
 * setting and license info from the details response. It then walks the separate custom-control
 * responses and writes each one's converted control list into the matching custom setting of the
 * result, pairing them by array index. Control lists go through CopyValue.AToB with bOutFlg2
 * raised, and a failed conversion throws.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    internal class GetApplicationDetailsParameter
    {

        /// <summary>
        /// Private constructor; both converters are static.
        /// </summary>
        private GetApplicationDetailsParameter()
        { }

        public static DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] ParameterTable = new string[,] {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
            };
            DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// input2 may be null, in which case the result is exactly what the table copy produced
        /// from input1.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] ParameterTable = new string[,] {
                {"AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo","ResGetApplicationDetails.LicenseInfo"}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue clConvert = new CopyValue();
            clConvert.CopyTo(false, ParameterTable, input1, output);

            if (input2 != null)
            {
                // These checks create any missing container down to CustomSettingList so the loop
                // can index into it. They run whenever input2 is non-null, so a response without
                // detail settings still comes back with an empty DetailSetting chain.
                if (output.DetailSetting == null)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // Iterates over the settings copied from input1, up to the length of input2, reading
                // input2 at the same index; the setting array itself is not created above.
                for (int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // Null entries, and entries without a control list, are skipped, leaving that
                    // setting's control list as the table copy left it. The loop stops at the
                    // shorter array: if the output has 4 settings and input2 has 2, only i = 0 and
                    // 1 are visited.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // A missing setting slot is filled with a new CustomSetting so that its
                        // control list can be assigned.
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // A fresh control list replaces whatever the table copy produced, and it
                        // is then passed to AToB as the target.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        clConvert.bOutFlg2 = true;
                        object inobj = input2[i].ControlList;
                        object outobj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A false return throws InvalidOperationException, abandoning the partly
                        // merged output.
                        if (!clConvert.AToB(inobj, ref outobj))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        else
                        {
                            // The converted object is cast back to the SDK control list type, and
                            // a Clone of it is stored.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)outobj).Clone();
                        }
                    }
                }
            }

            return output;
        }
    }
}
