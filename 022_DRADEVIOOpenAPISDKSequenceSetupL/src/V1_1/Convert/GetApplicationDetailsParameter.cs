/*
 * Converts the application-details call between the SDK's own request and response types and the
 * version 1.1 message types, using name tables built once per instance in the constructor.
 * ToReqMessage copies the ApplicationRegistration entry through CopyValue.CopyTo. ToResSdkIF first
 * copies ApplicationRegistration and DetailSetting from input1. It then overlays the ControlList
 * of each custom setting with the input2 element at the same array index, converted with
 * CopyValue.AToB, so the table copy has to happen before that loop.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// v1.1アプリ詳細設定情報取得
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// 要求メッセージ項目名称変換テーブル
        /// </summary>
        string[,] ReqParameterTable;
        /// <summary>
        /// 応答メッセージ項目名称変換テーブル
        /// </summary>
        string[,] ResParameterTable;
        /// <summary>
        /// v1.1アプリ詳細設定情報取得
        /// </summary>
        public GetApplicationDetailsParameter()
        {
            //要求メッセージパラメータ名称テーブルを格納する
            this.ReqParameterTable = new string[,] {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration","ReqGetApplicationDetails.ApplicationRegistration"}
            };

            //応答メッセージパラメータ名称テーブルを格納する
            this.ResParameterTable = new string[,] {
                {"AppResExtGetApplicationDetails.ApplicationRegistration","ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting","ResGetApplicationDetails.DetailSetting"}
            };
        }
        /// <summary>
        /// リクエストメッセージ生成
        /// </summary>
        /// <param name="input">UI入力値</param>
        /// <returns>APIパラメータ</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input)
        {
            //返却変数定義
            DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails output = new DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            //変数のコピー
            new CopyValue().CopyTo(true, this.ReqParameterTable, input, output);

            //パラメータ返却
            return output;
        }

        /// <summary>
        /// レスポンスメッセージ生成
        /// </summary>
        /// <param name="input1">APIパラメータ</param>
        /// <param name="input2">APIパラメータ</param>
        /// <returns>UI出力値</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1, DRADEVIO.OpenAPISDK.MessageSetup1_1Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2)
        {
            //返却変数定義
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            //変数のコピー
            CopyValue copy = new CopyValue();
            // Runs before the custom-control step because that step only fills CustomSetting slots
            // already present in the copied DetailSetting; the same CopyValue instance is reused
            // there.
            copy.CopyTo(false, this.ResParameterTable, input1, output);

            //個別SW画面表示情報取得
            if (input2 != null)
            {
                //リストを作る
                if (output.DetailSetting == null)
                {
                    // Each missing level of DetailSetting, Scan, TypeS and CustomSettingList is
                    // created only when the copy left it null, so values copied from input1 are
                    // kept.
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
                // If CustomSettingList is created fresh here, its CustomSetting array is whatever
                // the constructor gives; the loop below skips a null array.
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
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
                            // The loop pairs input2[i] with CustomSetting[i] and stops at the
                            // shorter array: with 3 slots and 5 controls, only indexes 0 to 2 are
                            // filled and the rest of input2 is ignored. Elements that are null or
                            // lack a ControlList leave their slot as copied. A null slot gets a
                            // new CustomSetting so a ControlList can be attached to it.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }

                        //もう一階リストを取る
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        //レベルフラグ設定
                        copy.bOutFlg2 = true;

                        //変換
                        object oldObj = input2[i].ControlList;
                        // A local holds the empty target because a property cannot be passed by
                        // ref; AToB may fill it or hand back another object in newObj.
                        object newObj = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // bOutFlg2 was set on the shared CopyValue just above and is not reset, so
                        // it stays set for every later pair.
                        if (!copy.AToB(oldObj, ref newObj))
                        {
                            // A false result aborts the whole conversion, so no partly filled
                            // output is returned.
                            throw new InvalidOperationException("AToB Error");
                        }
                        // What is stored is a Clone of the converted ControlList, not the object
                        // AToB produced.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)newObj).Clone();

                    }
                }
            }
            //パラメータ返却
            return output;
        }

    }
}
