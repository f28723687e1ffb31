/*
 * Converts a get-application-details request from the SDK type into the 4.9 message type, and
 * builds the SDK reply from two message replies. ToResSdkIF first copies ApplicationRegistration,
 * DetailSetting and LicenseInfo from the details reply through a path table. Then, when an array
 * of custom-control replies is given, it merges each reply's ControlList into the CustomSetting at
 * the same index under DetailSetting.Scan.TypeS.CustomSettingList. The same CopyValue instance
 * serves both stages, and a failed merge throws InvalidOperationException.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

    /// <summary>
    /// Provides GetApplicationDetailsParameter class.
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// constructor 
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// ToReq
        /// </summary>
        /// <param name="input">
        /// ReqGetApplicationDetails instance 
        /// </param>
        /// <returns>
        ///  AppReqExtGetApplicationDetails instance 
        /// </returns>
        public static MessageSetup4_9Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            // A single row: only ApplicationRegistration is sent in the request.
            string[,] targetList = new string[,]
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };

            MessageSetup4_9Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails inp;

            inp = new MessageSetup4_9Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            // Passes true for the request direction. The message is returned as CopyTo left it.
            new CopyValue().CopyTo(true, targetList, input, inp);

            return inp;
        }

        /// <summary>
        /// ToResSdk
        /// </summary>
        /// <param name="input1">
        /// AppResExtGetApplicationDetails instance
        /// </param>
        /// <param name="input2">AppResExtGetCustomControl instances</param>
        /// <returns>
        ///   ResGetApplicationDetails instance 
        /// </returns>
        public static SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(MessageSetup4_9Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1, MessageSetup4_9Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] targetList;
            SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails retValue;
            CopyValue copyValue;
            // DetailSetting is copied as a whole here, including any CustomSetting array that the
            // merge below indexes into.
            targetList = new string[,]
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration",
                "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting"
                    ,"ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo",
                "ResGetApplicationDetails.LicenseInfo"}
                ,
            };

            retValue =
                new SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            copyValue = new CopyValue();
            // Kept in a variable so the merge stage reuses this same instance, including the flag
            // set on it later.
            copyValue.CopyTo(false, targetList, input1, retValue);

            //-----------------------add for Customcontrol BystanderFree-------------------
            if (input2 != null)
            {
                // This check and the three after it create any missing container from
                // DetailSetting down to CustomSettingList, so the loop can walk the path. They run
                // only when input2 is given, so without input2 a missing DetailSetting stays null.
                if (retValue.DetailSetting == null)
                {
                    retValue.DetailSetting = new DetailSetting();
                }

                if (retValue.DetailSetting.Scan == null)
                {
                    retValue.DetailSetting.Scan = new Scan();
                }

                if (retValue.DetailSetting.Scan.TypeS == null)
                {
                    retValue.DetailSetting.Scan.TypeS = new TypeS();
                }

                if (retValue.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    retValue.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // The loop follows the shorter of the CustomSetting array and input2.
                for (int i = 0; retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // Entries of input2 that are null, or that have no ControlList, are skipped,
                    // and that slot keeps what the first copy put there. Example: CustomSetting
                    // has 3 entries and input2 is {a, null, c}. The loop runs for i = 0, 1, 2,
                    // skips index 1, and gives indices 0 and 2 new control lists.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        if (retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            // Only the array slot is filled here; the CustomSetting array itself
                            // is never created. If the first copy leaves that array null, no merge
                            // happens at all.
                            retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                        }

                        // Any ControlList already copied from input1 for this slot is replaced,
                        // not combined.
                        retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();

                        // Set on the shared instance before each AToB call and never reset, so it
                        // stays true for every later call on copyValue.
                        copyValue.bOutFlg2 = true;


                        object input = input2[i].ControlList;
                        object output1 = retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // output1 is passed by ref, so AToB may hand back a different object. The
                        // result is therefore read from output1, not from the slot.
                        if (!copyValue.AToB(input, ref output1))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The slot ends up holding a Clone of what AToB produced, not that object
                        // itself.
                        retValue.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)output1).Clone();

                    }
                }
            }
            //-----------------------add for Customcontrol BystanderFree-------------------　
            return retValue;
        }
    }
}
