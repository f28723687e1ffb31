/*
 * Converts between the SDK get-application-details structures and the version 4.1 messages. The
 * request direction copies one field through a path table and the CopyValue helper. The reply
 * direction has two steps. First, three top-level fields are copied from the application-details
 * reply. Then, when custom-control replies are supplied, it walks
 * DetailSetting.Scan.TypeS.CustomSettingList and gives each custom setting a ControlList converted
 * from the reply at the same index. One CopyValue instance serves both steps, and its bOutFlg2
 * field is set before each element conversion.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppReqExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// 各メッセージパラメータ変換クラス
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        GetApplicationDetailsParameter()
        {
        }
        /// <summary>
        /// アプリケーション詳細情報取得API用の各送信メッセージパラメータの作成
        /// </summary>
        /// <param name="input">アプリケーション詳細情報取得API引数XMLの構造体</param>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // Only ApplicationRegistration goes into the request. A second field needs a new row
            // and the first dimension raised to 2.
            string[,] messageC = new string[1, 2] {
                                                        { "AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration" }
                                                  };
            var output = new AppReqExtGetApplicationDetails();

            new CopyValue().CopyTo(true, messageC, input, output);

            return output;
        }
        /// <summary>
        /// アプリケーション詳細情報取得API用SDK I/F構造体の作成(回答用)
        /// </summary>
        /// <param name="input1">アプリケーション詳細情報取得送信メッセージパラメータ</param>
        /// <param name="input2">カスタムコントロール設定取得メッセージパラメータ</param>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            // These three fields are copied before the custom-control merge, because the merge
            // writes into the DetailSetting this copy may already have filled.
            string[,] messageC = new string[3, 2] {
                                                     { "AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration" },
                                                     { "AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting" },
                                                     { "AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo" }
                                                   };
            var output = new ResGetApplicationDetails();
            // Held in a variable so that one helper instance, including the bOutFlg2 value set in
            // the loop, serves the table copy and every AToB call.
            var cmnObj = new CopyValue();

            cmnObj.CopyTo(false, messageC, input1, output);
            // A null input2 returns the table copy as it is. Any non-null array, even an empty
            // one, makes the checks below create the missing levels, so DetailSetting is then
            // never null in the result.
            if (null != input2)
            {
                if (null == output.DetailSetting)
                {
                    output.DetailSetting = new DetailSetting();
                }
                if (null == output.DetailSetting.Scan)
                {
                    output.DetailSetting.Scan = new Scan();
                }
                if (null == output.DetailSetting.Scan.TypeS)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (null == output.DetailSetting.Scan.TypeS.CustomSettingList)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                // The loop bound is the shorter of the reply's CustomSetting array and input2, which
                // is indexed by the same i.
                for (int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // Entries with no reply or no ControlList are skipped and keep what the table
                    // copy gave them. For example, with four custom settings and an input2 of
                    // length two, indices 2 and 3 are never touched.
                    if (null != input2[i] && null != input2[i].ControlList)
                    {
                        if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i])
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList from the table copy is dropped here, so only the
                        // custom-control reply decides this index's list.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        // Set on the shared helper just before each AToB call, and never reset in
                        // this method.
                        cmnObj.bOutFlg2 = true;
                        object target = input2[i].ControlList;
                        object output2 = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // A false result aborts the whole conversion with an exception rather than
                        // leaving a partly filled entry.
                        if (false == cmnObj.AToB(target, ref output2)) { throw new InvalidOperationException("AToB Error"); }
                        // The result is read back from output2 because AToB takes it by ref. It is
                        // then cast to the SDK ControlList type and stored as its Clone.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)output2).Clone();
                    }
                }
            }
            return output;
        }
    }
}
