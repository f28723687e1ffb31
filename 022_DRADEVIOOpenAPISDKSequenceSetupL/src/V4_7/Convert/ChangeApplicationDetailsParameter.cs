/*
 * Splits one SDK ReqSetApplicationDetails into two 4.7 messages. Application registration and
 * detail setting are copied by table into an AppReqExtSetApplicationDetails. The control list of
 * each scan custom setting becomes its own AppReqExtSetCustomControl. Both results return through
 * ref parameters, and one CopyValue instance serves the table copy and every per-entry AToB
 * conversion.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// 詳細情報設定要求のパラメータ変換
    /// </summary>
    /// <remarks>受け取った要求をEDMAXのバージョンに合わせて変換する。</remarks>
    class ChangeApplicationDetailsParameter
    {
        private ChangeApplicationDetailsParameter() { }

        /// <summary>
        /// リクエスト・パラメータ変換
        /// </summary>
        /// <param name="input">SDK IFの要求</param>
        /// <param name="output1">SDK要求のバージョン別オブジェクト</param>
        /// <param name="output2">SDK要求のバージョン別オブジェクト</param>
        public static void ToReqMessage(ReqSetApplicationDetails input, ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            // 変換テーブル定義
            string[,] ParameterTable ={    
            { "AppReqExtSetApplicationDetails.ApplicationRegistration" , "ReqSetApplicationDetails.ApplicationRegistration"}
            ,{ "AppReqExtSetApplicationDetails.DetailSetting" , "ReqSetApplicationDetails.DetailSetting"}
        };

            // An existing output1 is filled in place; only a null one is replaced with a new
            // message.
            if (null == output1)
            {
                output1 = new AppReqExtSetApplicationDetails();
            }

            // 変換実行
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, output1);

            //カスタムコントロール種別
            if (null != input.DetailSetting && null != input.DetailSetting.Scan && null != input.DetailSetting.Scan.TypeS && null != input.DetailSetting.Scan.TypeS.CustomSettingList && null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting)
            {
                // output2 is assigned only when every link from DetailSetting down to
                // CustomSetting is non-null; otherwise the caller's array is left unchanged. Its
                // length equals CustomSetting's, so index i matches custom setting i.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int i = 0; i < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; i++)
                {
                    // Settings without a control list keep a null slot. For example, three
                    // settings where the second has none give [message, null, message].
                    if (null != input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList)
                    {
                        output2[i] = new AppReqExtSetCustomControl();

                        object objA;
                        object objB;
                        copyValue.bOutFlg = true;
                        objA = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        objB = output2[i].ControlList;
                        // AToB converts into objB, the new message's ControlList. On failure,
                        // InvalidOperationException aborts the conversion with output1 already
                        // filled and output2 partly built, because both are ref parameters.
                        if (!copyValue.AToB(objA, ref objB))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The converted object is cast to the 4.7 ControlList, and a clone of it
                        // is stored.
                        output2[i].ControlList = ((DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtSetCustomControlNS.ControlList)objB).Clone();
                    }
                }
            }
        }
    }
}
