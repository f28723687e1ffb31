/*
 * Converts application-details requests and responses between the SDK interface and the 4.7
 * message library. The request direction copies only the application registration. The response
 * direction merges two sources. The main AppResExtGetApplicationDetails is copied by table into a
 * new ResGetApplicationDetails. Then each AppResExtGetCustomControl in input2 supplies the control
 * list of the custom setting at the same index, building any missing parent objects on the way.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppResExtGetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Static-only converter; the private constructor below prevents instances.
    /// </summary>
    class GetApplicationDetailsParameter
    {
        private GetApplicationDetailsParameter() { }

        /// <summary>
        /// リクエスト・パラメータ変換
        /// </summary>
        /// <param name="input">SDK IFの要求</param>
        /// <returns>SDK要求のバージョン別オブジェクト</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // 変換テーブル定義
            string[,] ParameterTable = 
        {             
        {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}

        };

            // The table has one row, so only ApplicationRegistration is mapped from the request.
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            return output;
        }
        /// <summary>
        /// レスポンス・パラメータ変換
        /// </summary>
        /// <param name="input1">SDKバージョン別レスポンス</param>
        /// <param name="input2">SDKバージョン別レスポンス</param>
        /// <returns>SDK IFのレスポンス</returns>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            // 変換テーブル定義
            string[,] ParameterTable = 
        {          
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"}
                ,{"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"}
                ,{"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
        };

            ResGetApplicationDetails output = new ResGetApplicationDetails();
            CopyValue copyValue = new CopyValue();
            // Copies registration, detail setting and license info with the flag false, whereas
            // the request conversions in these files pass true. In this table the first column
            // names the source message type.
            copyValue.CopyTo(false, ParameterTable, input1, output);


            // With input2 null, the result is the plain table copy. Otherwise any missing link in
            // the DetailSetting, Scan, TypeS and CustomSettingList chain is created, so the loop
            // can dereference it.
            if (null != input2)
            {
                if (null == output.DetailSetting)
                {
                    output.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }

                if (null == output.DetailSetting.Scan)
                {
                    output.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }

                if (null == output.DetailSetting.Scan.TypeS)
                {
                    output.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }

                if (null == output.DetailSetting.Scan.TypeS.CustomSettingList)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }

                //カスタムコントロール種別
                for (int i = 0; output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // The loop runs over the shorter of CustomSetting and input2, and not at all
                    // when CustomSetting is null. For example, 3 settings and 2 custom controls
                    // fill indexes 0 and 1 and leave index 2 as the table copied it. Null entries
                    // in input2, or entries without a control list, are skipped the same way.
                    if (null != input2[i] && null != input2[i].ControlList)
                    {
                        // A null slot gets a new CustomSetting before its control list is set.
                        if (null == output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i])
                        {
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }

                        // The control list is replaced with an empty one first, so AToB writes
                        // into a fresh object rather than one from the table copy.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                        object objA;
                        object objB;
                        copyValue.bOutFlg2 = true;
                        objA = input2[i].ControlList;
                        objB = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;

                        // A failed AToB throws InvalidOperationException, and the partly built
                        // response is discarded.
                        if (!copyValue.AToB(objA, ref objB))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }
                        // The result is cast to the SDK ControlList, and a clone of it is stored.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)objB).Clone();
                    }
                }
            }

            return output;
        }
    }
}
