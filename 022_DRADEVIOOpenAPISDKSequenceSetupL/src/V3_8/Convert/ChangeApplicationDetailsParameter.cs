/*
 * Converts one SDK set-application-details request into two message parts: an application-details
 * message, and an array of custom-control messages with one slot per custom scan setting. The
 * first part is filled through CopyTo from a two-row table. The second is built only when
 * DetailSetting, Scan, TypeS, CustomSettingList and CustomSetting are all non-null; otherwise
 * output2 is left as passed in. Each slot gets its ControlList through AToB, called on the same
 * CopyValue object. Both results come back through ref parameters, so callers must pass variables.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// アプリケーション詳細情報変換クラス
    /// </summary>
    class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private ChangeApplicationDetailsParameter()
        { }

        /// <summary>
        /// convert 変換
        /// </summary>
        /// <param name="input"></param>
        /// <param name="output1"></param>
        /// <param name="output2"></param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // This table names only ApplicationRegistration and DetailSetting. The custom-control
            // lists are handled separately below.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
                };

            // If the caller passes a non-null output1, it is reused as the copy target. Only a
            // null output1 is replaced with a new instance.
            if (output1 == null)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }

            // A single CopyValue is kept in a variable because the loop below sets bOutFlg on it
            // and calls AToB through it.
            CopyValue CopyValueObj = new CopyValue();
            CopyValueObj.CopyTo(true, ParameterTable, input, output1);

            // カスタム設定がnullの場合は処理しない
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // CustomControlListの格納場所を作成
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                // カスタム設定の数だけループ
                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // ChangeElementListがnullでない場合、処理を行う
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList != null)
                    {
                        // A slot whose ControlList is null is skipped and stays null, so output2
                        // can hold null entries. For example, three custom settings where the
                        // second has no ControlList give a length-3 array with index 1 null.
                        output2[i] = new AppReqExtSetCustomControl();

                        CopyValueObj.bOutFlg = true;                                     // copyToの例外抑止
                        // AToB takes a ref object, so the ControlList is first read into a local.
                        // AToB may replace that local, and the result is written back below.
                        object output2ControlList = output2[i].ControlList;
                        // itemListをMessageに設定
                        if (!CopyValueObj.AToB(input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList, ref output2ControlList))
                        {
                            // A false return from AToB stops the whole conversion with
                            // InvalidOperationException. By that point output1 is already filled
                            // and output2 is partly built.
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The result is cast to this message set's ControlList type, and what gets
                        // stored is the object returned by Clone(), not the object AToB produced.
                        output2[i].ControlList = (
                            (DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS.ControlList)(output2ControlList)).Clone();
                    }
                }
            }
        }
    }
}
