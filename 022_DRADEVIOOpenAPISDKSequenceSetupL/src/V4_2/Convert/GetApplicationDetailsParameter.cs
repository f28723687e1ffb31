/*
 * Converts GetApplicationDetails for the 4.2 message library. ToReqMessage copies
 * ApplicationRegistration from the SDK request into a new AppReqExtGetApplicationDetails.
 * ToResSdkIF first copies three members from the main response through a table. It then merges a
 * separate array of custom-control responses into the CustomSetting entries of the copied
 * DetailSetting, matching them by index. Both steps use one CopyValue instance, and the merge
 * relies on the CustomSetting array that the table copy produced.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// GetApplicationDetails専用 Set/Get パラメーター変換用クラスです
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// コンストラクター (外部から生成禁止)
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// GetApplicationDetails IF のリクエストメッセージを生成する
        /// </summary>
        /// <param name="input">ReqGetApplicationDetailsオブジェクト</param>
        /// <returns>GetApplicationDetails オブジェクト (内部で生成)</returns>
        public static AppReqExtGetApplicationDetails
            ToReqMessage(ReqGetApplicationDetails input)
        {
            // Only ApplicationRegistration is named, so it is the only member carried into the
            // request.
            string[,] conditions =       { {"AppReqExtGetApplicationDetails.ApplicationRegistration"    , "ReqGetApplicationDetails.ApplicationRegistration" } 
                                         };

            AppReqExtGetApplicationDetails ret = new AppReqExtGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, conditions, input, ret);

            return ret;
        }
        /// <summary>
        /// GetApplicationDetails IF のレスポンスメッセージを生成する
        /// </summary>
        /// <param name="input1">AppResExtGetApplicationDetailsオブジェクト</param>
        /// <param name="input2">AppResExtGetCustomControlオブジェクト</param>
        /// <returns>GetApplicationDetails オブジェクト (内部で生成)</returns>
        public static IF.ResGetApplicationDetailsNS.ResGetApplicationDetails
            ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            string[,] conditions = { { "AppResExtGetApplicationDetails.ApplicationRegistration"        , "ResGetApplicationDetails.ApplicationRegistration" } 
                                   , { "AppResExtGetApplicationDetails.DetailSetting"                    , "ResGetApplicationDetails.DetailSetting" }
                                   , { "AppResExtGetApplicationDetails.LicenseInfo"                      , "ResGetApplicationDetails.LicenseInfo" }
                                   };

            ResGetApplicationDetails ret = new ResGetApplicationDetails();

            CopyValue copyValue = new CopyValue();
            // This copy must come first, because the loop below takes its length from the
            // CustomSetting array that this step places in ret.
            copyValue.CopyTo(false, conditions, input1, ret);

            // AtoB変換。
            if (input2 != null)
            {
                // When input2 is present, any missing container from DetailSetting down to
                // CustomSettingList is created one level at a time. A response without
                // DetailSetting therefore still gains an empty chain, even if nothing is merged
                // into it.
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
                // The loop is bounded by the CustomSetting array already in ret and by input2, and index i is
                // used for input2 as well. For example, 2 settings read input2[0] and input2[1].
                for (int i = 0; ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // A null entry, or one without ControlList, leaves CustomSetting[i] as the
                    // table copy made it. For example, with input2[1] null, setting 1 keeps its
                    // copied ControlList.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // A null slot in the copied array is filled with a new CustomSetting so
                        // that its ControlList can be set.
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList from the table copy is discarded here; the stored value
                        // comes from AToB applied to input2[i].
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // This sets bOutFlg2, a different flag from the bOutFlg set before AToB in
                        // the 3.7 ChangeApplicationDetails request conversion.
                        copyValue.bOutFlg2 = true;
                        object input = input2[i].ControlList;
                        object output = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB may swap the output object through ref. A false return throws, and
                        // the partly built ret is never returned.
                        if (!copyValue.AToB(input, ref output))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The result is cast to the SDK ControlList type, which throws
                        // InvalidCastException for any other type, and its Clone is stored.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)output).Clone();
                    }
                }
            }
            // Slots beyond the length of input2 or of CustomSetting are left as the table copy
            // made them.
            return ret;
        }

    }
}
