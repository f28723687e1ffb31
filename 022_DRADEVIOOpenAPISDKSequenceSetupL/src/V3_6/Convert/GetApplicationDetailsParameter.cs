/*
 * Converts the application-details get call for the 3.6 message set. The request side sends only
 * ApplicationRegistration. The reply side first table-copies ApplicationRegistration,
 * DetailSetting and LicenseInfo from the details reply into a new SDK result. It then merges the
 * separate custom-control replies of input2 into the copied CustomSetting array, pairing them by
 * index. One CopyValue instance does both the table copy and each AToB conversion of a control
 * list.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
// The reply side's custom settings: the message library holds classes of the same names.
using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    //-------------------------------------------------------
    /// <summary>
    /// アプリケーション登録詳細情報取得パラメータ変換処理を表すクラスです。
    /// </summary>
    //-------------------------------------------------------
    internal class GetApplicationDetailsParameter
    {
        //-------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //-------------------------------------------------------
        private GetApplicationDetailsParameter()
        {
        }
        //-------------------------------------------------------
        /// <summary>
        /// アプリケーション登録詳細情報取得のMFP入力引数への変換を行います。
        /// </summary>
        /// <param name="input">[入力]アプリケーション登録詳細情報取得</param>
        /// <returns>[出力]アプリケーション登録詳細情報取得</returns>
        //-------------------------------------------------------
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"},
            };

            //出力型を初期化
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            //AtoB
            new CopyValue().CopyTo(true, convTable, input, output);

            // Returns a new request carrying only the ApplicationRegistration row's value.
            return output;
        }

        //-------------------------------------------------------
        /// <summary>
        /// アプリケーション登録詳細情報取得のSDK出力引数への変換を行います。
        /// </summary>
        /// <param name="input1">[入力]アプリケーション登録詳細情報取得</param>
        /// <param name="input2">[入力]カスタム操作情報取得</param>
        /// <returns>[出力]アプリケーション登録詳細情報取得</returns>
        //-------------------------------------------------------
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            /** 変換AtoB用のテーブル */
            string[,] convTable = { 
                 {    "AppResExtGetApplicationDetails.ApplicationRegistration",    "ResGetApplicationDetails.ApplicationRegistration"    },
                 {    "AppResExtGetApplicationDetails.DetailSetting",              "ResGetApplicationDetails.DetailSetting"              },
                 {    "AppResExtGetApplicationDetails.LicenseInfo",                "ResGetApplicationDetails.LicenseInfo"                },
            };

            //出力型を初期化
            ResGetApplicationDetails output = new ResGetApplicationDetails();

            //AtoB
            CopyValue convertcopy = new CopyValue();
            // Must run before the merge below, which indexes into the CustomSetting array this
            // copy creates.
            convertcopy.CopyTo(false, convTable, input1, output);

            /** AtoB使えないのは個別対応
             */
            if (null != input2)
            {
                // The null checks fill in only the missing links down to CustomSettingList,
                // keeping whatever the copy produced. With input2 non-null, the chain always
                // exists afterwards, possibly with no CustomSetting array.
                if (null == output.DetailSetting)
                    output.DetailSetting = new DetailSetting();
                if (null == output.DetailSetting.Scan)
                    output.DetailSetting.Scan = new Scan();
                if (null == output.DetailSetting.Scan.TypeS)
                    output.DetailSetting.Scan.TypeS = new TypeS();
                // The CustomSetting array is not created; if it is still null, the loop body never
                // runs and input2 is ignored.
                if (null == output.DetailSetting.Scan.TypeS.CustomSettingList)
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                // The loop bound is the smaller of the CustomSetting count left by the table copy
                // and the number of control messages. input2 is read
                // at the same index, so each control message pairs with a custom setting by
                // position.
                for (int lCnt = 0; null != output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting && lCnt < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && lCnt < input2.Length; lCnt++)
                {
                    // A null reply, or one without a ControlList, leaves the slot as copied,
                    // including any existing ControlList.
                    if (null != input2[lCnt] && null != input2[lCnt].ControlList)
                    {
                        // A null array element gets a new CustomSetting so the list has a holder.
                        if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[lCnt])
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[lCnt] = new CustomSetting();
                        // A fresh ControlList replaces any copied one and serves as the AToB
                        // target.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[lCnt].ControlList = new ControlList();
                        // Set on the shared converter before each AToB call.
                        convertcopy.bOutFlg2 = true;
                        object sourceControlList = input2[lCnt].ControlList;
                        // Held as object because AToB takes the target by ref and may return a
                        // different instance.
                        object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[lCnt].ControlList;

                        // On a false result the conversion throws, and no result is returned.
                        if (!convertcopy.AToB(sourceControlList, ref targetControlList))
                            throw new InvalidOperationException("AToB Error");

                        // Casts the ref target to the SDK ControlList and stores the value Clone
                        // returns.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[lCnt].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }
            
            

            // Example: two copied settings with input2 of length four fill slots 0 and 1 only.
            // With input2 null, the result holds just the three table rows.
            return output;
        }
    }
}
