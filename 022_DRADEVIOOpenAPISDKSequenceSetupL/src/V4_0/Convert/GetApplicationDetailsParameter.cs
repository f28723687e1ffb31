/*
 * Maps the application-details call between the SDK's request and response types and the version
 * 4.0 message types, with static members only behind a private constructor. ToReqMessage copies
 * ApplicationRegistration. ToResSdkIF copies ApplicationRegistration, DetailSetting and
 * LicenseInfo from input1; both methods use CopyValue.CopyTo with name tables rebuilt on each
 * call. ToResSdkIF then replaces the ControlList of each copied custom setting with a converted
 * copy of the input2 element at the same index, using CopyValue.AToB, which is why the table copy
 * runs first.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// v4.0アプリ詳細設定情報取得
    /// <since>2016.6</since>
    /// </summary>
    internal class GetApplicationDetailsParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        /// リクエストメッセージ生成
        /// </summary>
        /// <param name="input">UI入力値</param>
        /// <returns>APIパラメータ</returns>
        /// <since>2016.6</since>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            //要求メッセージパラメータ名称テーブルを格納する
            string[,] ReqParameterTable = new string[,] {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
            };

            //返却変数定義
            DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            //変数のコピー
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            //パラメータ返却
            return output;
        }

        /// <summary>
        /// レスポンスメッセージ生成
        /// </summary>
        /// <param name="input1">APIパラメータ</param>
        /// <param name="input2">APIパラメータ</param>
        /// <returns>UI出力値</returns>
        /// <since>2016.6</since>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            //応答メッセージパラメータ名称テーブルを格納する
            string[,] ResParameterTable = new string[,] {
                {"AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting"},
                {"AppResExtGetApplicationDetails.LicenseInfo","ResGetApplicationDetails.LicenseInfo"}
            };

            //返却変数定義
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            //変数のコピー
            CopyValue copy = new CopyValue();
            // Must precede the input2 step, which fills slots of the CustomSetting array this copy
            // produces; the same CopyValue object is carried into that step.
            copy.CopyTo(false, ResParameterTable, input1, output);

            //個別SW画面表示情報取得
            if (input2 != null)
            {
                //リストを作る
                if (output.DetailSetting == null)
                {
                    // Creates DetailSetting only when input1 supplied none, the first of four
                    // levels built this way down to CustomSettingList.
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
                    // If CustomSettingList is created fresh here, the loop skips the null CustomSetting
                    // array its constructor provides.
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                //要素数回行う
                for (int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    //nullチェック
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        //リストを取る
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            // With e.g. 2 slots and 3 controls, the loop handles indexes 0 and 1
                            // and ignores input2[2]. It skips null controls and controls without a
                            // ControlList, and if CustomSetting itself is null it runs zero times.
                            // A missing CustomSetting at the index is created here so the new
                            // ControlList has an owner.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }

                        //もう一階リストを取る
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        //レベルフラグ設定
                        copy.bOutFlg2 = true;

                        //変換
                        object oldObj = input2[i].ControlList;
                        // Passed by ref through this local, since a property cannot be; AToB
                        // converts into the fresh empty ControlList and may swap in another
                        // object.
                        object newObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // The bOutFlg2 setting made above is never cleared, so every later AToB
                        // call on this CopyValue runs with it set.
                        if (!copy.AToB(oldObj, ref newObj))
                        {
                            // A single failed element throws, so the caller gets either a complete
                            // result or this exception.
                            throw new InvalidOperationException("AToB Error");
                        }
                        // Stores a Clone of the result, not the object AToB returned in newObj.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)newObj).Clone();
                    }
                }
            }

            //パラメータ返却
            return output;
        }
    }
}
