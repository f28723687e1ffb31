/*
 * Builds the two outgoing messages for changing application and detail settings from one SDK-side
 * request. The registration and detail-setting members go into output1 through a CopyValue path
 * table. Each scan custom setting's control list is converted separately, through CopyValue.AToB,
 * into its own element of output2. Both outputs are ref parameters, so the caller's objects may be
 * reused or replaced.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// SDKIF変換クラス
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
            // NOP
        }

        /// <summary>
        /// SDKIF変換メソッド
        /// </summary>
        /// <param name="input">SDKIF部アプリケーション情報・詳細情報(有り無しによらない、全データ)変更リクエスト</param>
        /// <param name="output1">アプリケーション情報・詳細情報有り時のリクエスト</param>
        /// <param name="output2">アプリケーション情報・詳細情報無し時のリクエスト</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // Column 0 names a message-side member and column 1 the matching SDK-side member; with
            // the flag true, the SDK request is the source.
            string[,] S_LIST = new string[,]
            {
                { "AppReqExtSetApplicationDetails.ApplicationRegistration", "ReqSetApplicationDetails.ApplicationRegistration" },
                { "AppReqExtSetApplicationDetails.DetailSetting", "ReqSetApplicationDetails.DetailSetting" }
            };

            // A caller-supplied output1 is filled in place; a new one is made only when it is
            // null.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }

            CopyValue obj = new CopyValue();
            obj.CopyTo(true, S_LIST, input, output1);

            // output2 is assigned only when the whole chain down to CustomSetting exists;
            // otherwise it keeps whatever the caller passed in.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // Each custom setting gets one slot. For example, 3 settings where the second has
                // no ControlList give a length-3 array whose index 1 stays null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        output2[i] = new AppReqExtSetCustomControl();
                        obj.bOutFlg = true;
                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        object targetControlList = output2[i].ControlList;
                        // AToB writes the converted list back through targetControlList. A false
                        // result aborts the conversion with an exception, and slots filled before
                        // it stay filled.
                        if (!obj.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The converted object must be a ControlList or the cast throws; the clone
                        // is stored, not the converted object itself.
                        output2[i].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }
        }

    }
}
