/*
 * Converts an application-details request from the SDK interface into the 1.3 message types.
 * CopyTo copies the two top-level properties named in ReqParameterTable into output1. Each scan
 * custom setting's ControlList is then copied separately with AToB into its own
 * AppReqExtSetCustomControl in output2. Both outputs are ref parameters, so the caller gets the
 * objects back through them.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// 要求メッセージ(デバイスへのアプリケーション詳細情報設定更新 )⇒応用要求拡張(アプリケーションメッセージ)
    /// 　　　　　　　　　　　　    　　　　　　　　　　　　　　　　　⇒応用要求拡張(アプリケーションメッセージ)
    /// に変換する
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        #region フィールド
        /// <summary>要求パラメータテーブル</summary>
        private string[,] ReqParameterTable;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangeApplicationDetailsParameter()
        {
            //アプリケーション詳細情報設定に対するパラメータテーブル作成
            ReqParameterTable = new string[2, 2];
            // Column 0 names the output (message) property and column 1 the matching input
            // property. With only these two rows, CopyTo does not handle the custom control lists,
            // which need the loop in ToReqMessage.
            ReqParameterTable[0, 0] = "AppReqExtSetApplicationDetails.ApplicationRegistration"; //応用要求拡張_アプリケーション登録  <-応用要求_アプリケーション登録
            ReqParameterTable[0, 1] = "ReqSetApplicationDetails.ApplicationRegistration";       //応用要求_アプリケーション登録             <-要求_アプリケーション登録
            ReqParameterTable[1, 0] = "AppReqExtSetApplicationDetails.DetailSetting";           //応用要求拡張_詳細設定                     <-応用要求_詳細設定
            ReqParameterTable[1, 1] = "ReqSetApplicationDetails.DetailSetting";                 //応用要求_詳細設定                         <-要求_詳細設定

        }
        #endregion

        #region ToMessage
        /// <summary>
        /// 要求(メッセージ)_アプリケーション詳細情報設定 ⇒応用要求拡張(アプリケーションメッセージ)
        /// 　　　　　　　　　　　　　　　　　　　　　　 ⇒応用要求拡張(アプリケーションメッセージ)
        /// に変換する
        /// </summary>
        /// <param name="input">変換元パラメータ</param>
        /// <param name="output1">変換後パラメータ(アプリケーション詳細情報設定)</param>
        /// <param name="output2">変換後パラメータ(カスタムコントロール設定)</param>
        public void ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails input,
                                ref DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails output1,
                                ref DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[] output2)
        {
            //出力変数生成
            if (output1 == null)
            {
                // If the caller passes in an existing output1, it is reused and filled rather than
                // replaced.
                output1 = new DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetApplicationDetailsNS.AppReqExtSetApplicationDetails();
            }

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // This copy runs before the list step, so if AToB fails later, output1 is already
            // filled.
            Copy.CopyTo(true, ReqParameterTable, input, output1);

            // sourceControlList and targetControlList are reused for every element. AToB takes its
            // target as a ref object.
            object sourceControlList = null;
            object targetControlList = null;
            // Unless every link of this chain is non-null, output2 is left exactly as the caller
            // passed it.
            if ((input.DetailSetting != null)
              &&(input.DetailSetting.Scan != null)
              &&(input.DetailSetting.Scan.TypeS != null)
              &&(input.DetailSetting.Scan.TypeS.CustomSettingList != null)
              &&(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null))
            {
                //設定数分の領域を生成
                output2 = new 
                    DRADEVIO.OpenAPISDK
                        .MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                // output2 has one slot per custom setting, and slots whose ControlList is null
                // stay null. For example, three settings where the second lacks a ControlList give
                // a length-3 array with output2[1] null. Each CustomSetting element must itself be
                // non-null, because the next line reads its ControlList.
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ++i)
                {
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        // output2を生成
                        output2[i] = new
                            DRADEVIO.OpenAPISDK
                                .MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl();

                        // AからB
                        Copy.bOutFlg = true;
                        sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        targetControlList = output2[i].ControlList;
                        // targetControlList starts as the new object's own ControlList, and AToB
                        // may replace it through ref. A false return stops the conversion with
                        // InvalidOperationException, leaving the earlier slots filled.
                        if (!Copy.AToB(sourceControlList, ref targetControlList))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The cast requires AToB to have left a message-side ControlList in
                        // targetControlList. The slot stores a clone of it, not the reference
                        // itself.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
                    }
                }
            }

            return;
        }
        #endregion
    }
}
