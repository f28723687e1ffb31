
/*
 * Converts the application details request from the SDK type to its MessageSetup4_11Library
 * message, and merges two message-layer responses back into one SDK ResGetApplicationDetails. The
 * response path first copies three members from the details response. When an array of custom
 * control responses is also given, its entries are paired by position with the scan custom
 * settings. Each paired setting's ControlList is then replaced with one converted through
 * CopyValue.AToB.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    internal class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        public static MessageSetup4_11Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            string[,] param =
            {
                {
                    "AppReqExtGetApplicationDetails.ApplicationRegistration", 
                    "ReqGetApplicationDetails.ApplicationRegistration"
                }
            };
            CopyValue copyValue = new CopyValue();
            MessageSetup4_11Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails msg = 
                new MessageSetup4_11Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            // Only ApplicationRegistration is copied, with the flag set to true as in the other
            // request conversions.
            copyValue.CopyTo(true, param, input, msg);

            return msg;
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1,
            DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] param =
            {
                {
                    "AppResExtGetApplicationDetails.ApplicationRegistration",
                    "ResGetApplicationDetails.ApplicationRegistration"
                },
                {
                    "AppResExtGetApplicationDetails.DetailSetting", 
                    "ResGetApplicationDetails.DetailSetting"
                },
                {
                    "AppResExtGetApplicationDetails.LicenseInfo", 
                    "ResGetApplicationDetails.LicenseInfo"
                }
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ret = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue copyValue = new CopyValue();

            // Copies ApplicationRegistration, DetailSetting and LicenseInfo. The custom settings
            // used below come only from this copy, so input1 decides how many there are.
            copyValue.CopyTo(false, param, input1, ret);

            // A non-null input2, even an empty one, creates any missing DetailSetting, Scan, TypeS
            // and CustomSettingList objects on the result. A null input2 leaves them as copied.
            if (input2 != null)
            {
                if (ret.DetailSetting == null)
                {
                    ret.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }

                if (ret.DetailSetting.Scan == null)
                {
                    ret.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }

                if (ret.DetailSetting.Scan.TypeS == null)
                {
                    ret.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }

                if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    ret.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // Runs up to the shorter of CustomSetting and input2. With three custom settings
                // and two control responses, indexes 0 and 1 are updated and index 2 keeps its
                // copied ControlList. If CustomSetting is null, no entry is updated.
                for (int i = 0; ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // A null entry, or one without a ControlList, is skipped, leaving that setting
                    // as copied from input1.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = 
                                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }

                        // Any ControlList copied from input1 is dropped here and replaced by an
                        // empty one for AToB to fill.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        // The flag is set on the shared CopyValue and never reset, so it stays
                        // true for every later use of this instance.
                        copyValue.bOutFlg2 = true;
                        // Both arguments are held as object because AToB takes the destination by
                        // ref. A false return ends the whole conversion with
                        // InvalidOperationException, and no result is returned.
                        object args1 = input2[i].ControlList;
                        object args2 = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        if (!copyValue.AToB(args1, ref args2))
                            throw new System.InvalidOperationException("AToB Error");
                        // args2 is cast back to the SDK ControlList and cloned before it is
                        // stored. An object of any other type there throws InvalidCastException.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                            ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)args2).Clone();
                    }
                }
            }
            return ret;
        }
    }
}
