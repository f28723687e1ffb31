/*
 * Converts the 3_5 GetApplicationDetails exchange and, on the response side, merges a second set
 * of received data into the result. Both methods are static and the private constructor prevents
 * instances, so each method builds its table locally on every call. ToReqMessage is a plain table
 * copy. ToResSdkIF first copies three members from input1 and then, when input2 is not null, walks
 * the CustomSetting array inside DetailSetting. For each entry it converts input2[i].ControlList
 * into that entry's ControlList with CopyValue.AToB.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// ReqGetApplicationDetailsMessageã¨SdkIFã¨ResGetApplicationDetailsMessageã¨SdkIFé–“ã®ãƒ‡ãƒ¼ã‚¿å¤‰æ›ãƒ»å–ã‚Šå‡ºã—ã‚’è¡Œã†ã‚¯ãƒ©ã‚¹ã€‚
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// GetApplicationDetailsParameter
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// AppIFæ§‹é€ ä½“ã€Requestã®æ§‹é€ ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input">ã‚¢ãƒ—ãƒªã‹ã‚‰SDKã¸æ¸¡ã•ã‚Œã‚‹å¼•æ•°</param>
        /// <returns>Requestæ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            // The request side maps only ApplicationRegistration. The first column names the
            // outgoing message member and the second names the SDK input member.
            string[,] parameterTable =
            {
                {
                    "AppReqExtGetApplicationDetails.ApplicationRegistration",
                    "ReqGetApplicationDetails.ApplicationRegistration"
                }
            };

            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails outDat =
                new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();
            CopyValue cls = new CopyValue();
            cls.CopyTo(true, parameterTable, input, outDat);
            return outDat;
        }

        /// <summary>
        /// Responseã®æ§‹é€ ã€AppIFæ§‹é€ ä½“ã¸ã®å¤‰æ›ã€‚
        /// </summary>
        /// <param name="input1">GetApplicationDetailsã®å—ä¿¡ãƒ‡ãƒ¼ã‚¿</param>
        /// <param name="input2">GetCustomControlã®å—ä¿¡ãƒ‡ãƒ¼ã‚¿</param>
        /// <returns>ã‚¢ãƒ—ãƒªã¸ã®å¼•æ•°ã«ãªã‚‹æ§‹é€ ä½“</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1,
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            string[,] parameterTable =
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

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails outData =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();
            CopyValue cls = new CopyValue();
            // outData is filled from input1 first. This way the null checks below see whatever
            // DetailSetting chain input1 supplied and create only the levels it lacked.
            cls.CopyTo(false, parameterTable, input1, outData);

            // Detailã‚³ãƒ¼ãƒ‰ã€œCustomApiControlã¾ã§å­˜åœ¨ã™ã‚‹å ´åˆã€å–ã‚Šå‡ºã—ã‚’è¡Œã†ã€‚
            if(input2 != null)
            {
                // Each level is created only when it is missing, so any DetailSetting, Scan, TypeS
                // and CustomSettingList already copied from input1 is kept. As a result, a
                // non-null input2 always leaves this chain in place, even when input1 had no
                // DetailSetting and the loop below does nothing.
                if(outData.DetailSetting == null)
                {
                    outData.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if(outData.DetailSetting.Scan == null)
                {
                    outData.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if(outData.DetailSetting.Scan.TypeS == null)
                {
                    outData.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if(outData.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    outData.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop is driven by the CustomSetting count from the first response, limited to
                // the length of input2. input2 is
                // indexed in parallel, so entry i of input2 belongs to custom setting i.
                for(int i = 0; outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // Null entries in input2, and entries without a ControlList, are skipped and
                    // leave CustomSetting[i] as input1 made it. For example, with three custom
                    // settings and input2 of {a, null, c}, only entries 0 and 2 get a new
                    // ControlList.
                    if(input2[i] != null)
                    {
                        if(input2[i].ControlList != null)
                        {
                            // A null slot in the array is filled with a new CustomSetting, but
                            // only when there is a ControlList to put into it.
                            if(outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                            {
                                outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                            }
                            // Any ControlList this entry already had from input1 is dropped, and a
                            // new empty ControlList becomes the target object handed to AToB.
                            outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                            // The flag is set on the shared CopyValue before every AToB call and
                            // nothing in this method resets it, so it stays set after the loop
                            // ends.
                            cls.bOutFlg2 = true;
                            object aObj = input2[i].ControlList;
                            object bObj = outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                            // AToB receives the target by ref and may leave a different object in
                            // bObj. A false return throws InvalidOperationException, which makes
                            // the whole conversion fail, so no partly filled result is returned.
                            if(!cls.AToB(aObj, ref bObj))
                            {
                                throw new System.InvalidOperationException("AToB Error");
                            }
                            // The entry stores the Clone() of whatever AToB left in bObj, not bObj
                            // itself. The cast throws InvalidCastException if bObj does not hold
                            // this ControlList type.
                            outData.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                                ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)bObj).Clone();
                        }
                    }
                }
            }

            // When input2 is null, the result is just the table copy from input1.
            return outData;
        }
    }
}
