using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ChangeApplicationDetails要求への変換処理
    /// </summary>
    internal class ChangeApplicationDetailsParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private ChangeApplicationDetailsParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// ChangeApplicationDetails要求への変換処理
        /// </summary>
        //REQ-FUN-044 2014/03/11 カスタマイズリスト対応 Start
        ///<param name="input">Sequence-SDK層IF情報</param>
        ///<returns>Message-SDK層IF情報</returns>
        public static void ToReqMessage(
            ReqSetApplicationDetails input,
            ref AppReqExtSetApplicationDetails output1,
            ref AppReqExtSetCustomControl[] output2) 
        {
            // SDK-SDK層IF情報⇒Message-SDK層IF情報へのコンバート

            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtSetApplicationDetails.ApplicationRegistration","ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting","ReqSetApplicationDetails.DetailSetting"}
            };

            // 多段オブジェクトコピー処理
            if (output1 == null)
            {
                // Nullの場合は、インスタンス化
                output1 = new AppReqExtSetApplicationDetails();
            }
            // One CopyValue is reused for the main copy and for each control list in the loop
            // below.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, param, input, output1);

            // カスタマイズリスト対象でない場合は、処理終了
            if ((input.DetailSetting == null) || (input.DetailSetting.Scan == null) || (input.DetailSetting.Scan.TypeS == null)
                 || (input.DetailSetting.Scan.TypeS.CustomSettingList == null) || (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null))
            {
                // output2 is left as the caller passed it when there is no custom setting list, so
                // it may stay null.
                return;
            }

            // AppReqExtSetApplicationDetailに設定されているControlList対応のControlListSettingの添字番号とReqSetApplicationDetailsの添字番号は等しい。
            output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
            // output2 has one slot per CustomSetting; slot i matches CustomSetting[i], so the two
            // arrays share indexes.
            for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
            {
                // カスタマイズリスト対象でない場合は、次へ
                if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList == null)
                {
                    // A setting without a ControlList leaves its slot null, so callers must allow
                    // null entries in output2.
                    continue;
                }

                // Message-SDK層のAppReqExtSetCustomControlをインスタンス化
                output2[i] = new AppReqExtSetCustomControl();
                                
                // 多段オブジェクトコピー処理
                copyValue.bOutFlg = true;
                // AToB takes the target by ref, so the objects go through Object locals and the
                // result is read back from targetControlList.
                Object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                Object targetControlList = output2[i].ControlList;
                if (!copyValue.AToB(sourceControlList, ref targetControlList))
                {
                    // A failed copy stops the whole conversion, though output1 has already been
                    // filled.
                    throw new InvalidOperationException("AToB Error");
                }
                // The copied list is cast to the 4.5 message type and cloned before it is stored,
                // so output2[i] holds its own copy rather than targetControlList.
                output2[i].ControlList = ((MessageSetup4_5Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();
            }
        }

        //REQ-FUN-044 2014/03/11 カスタマイズリスト対応 End
        #endregion
    }
}
