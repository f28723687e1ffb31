/*
 * Turns an SDK ReqSetApplicationDetails into two 1.2 messages returned through ref parameters. The
 * first is an AppReqExtSetApplicationDetails carrying ApplicationRegistration and DetailSetting
 * through the CopyValue table. The second is an array of AppReqExtSetCustomControl built from the
 * scan custom settings, where each ControlList is converted with CopyValue.AToB and then cloned
 * into its own message. The caller supplies both references and may pass existing objects.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    internal class ChangeApplicationDetailsParameter
    {

        private string[,] ReqParameterTable;
        

        public ChangeApplicationDetailsParameter()
        {

            ReqParameterTable = new string[2, 2]{
                {"AppReqExtSetApplicationDetails.ApplicationRegistration",
                    "ReqSetApplicationDetails.ApplicationRegistration"},
                {"AppReqExtSetApplicationDetails.DetailSetting",
                    "ReqSetApplicationDetails.DetailSetting"}
            };

        }

        /// <summary>
        /// ChangeApplicationDetailsParameterクラス
        /// </summary>
        /// <param name="input">ChangeApplicationDetails_部品要求で面接アプリから渡されたデータ</param>
        /// <param name="output1">AppReqExtSetApplicationDetails_部品要求にOpenAPIエージェント部品に送るメッセージのデータ,AppReqExtSetCustomControl_部品要求にOpenAPIエージェント部品に送るメッセージのデータ</param>
        /// <param name="output2">AppReqExtSetApplicationDetails_部品要求にOpenAPIエージェント部品に送るメッセージのデータ,AppReqExtSetCustomControl_部品要求にOpenAPIエージェント部品に送るメッセージのデータ</param>
        public void ToReqMessage(ReqSetApplicationDetails input, 
            ref AppReqExtSetApplicationDetails output1, ref AppReqExtSetCustomControl[] output2)
        {
            //AppReqExtSetApplicationDetails グループの生成
            if (output1 == null)
            {
                // An existing output1 is reused rather than replaced, so the table copy writes
                // into the caller's own object.
                output1 = new AppReqExtSetApplicationDetails();
            }

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ReqParameterTable, input, output1);

            // If any link from DetailSetting down to CustomSetting is null, output2 is never
            // assigned and keeps whatever the caller passed, possibly null.
            if (input.DetailSetting != null &&
                input.DetailSetting.Scan != null &&
                input.DetailSetting.Scan.TypeS != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList != null &&
                input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {//AppReqExtSetCustomControl グループの生成


                // The array has one slot per custom setting, so its indexes line up with the
                // input; for example, three settings with the middle ControlList null give a
                // three-slot array whose index 1 stays null.
                output2 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];

                for (int cSettingCount = 0; cSettingCount < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; cSettingCount++)
                {/*InputのCustomSettingに定義しているControlListがnullの場合は
                  * OutputのAppReqExtSetCustomControl部品を設定しない*/
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cSettingCount].ControlList != null)
                    {
                        output2[cSettingCount] = new AppReqExtSetCustomControl();

                        //ControlList部品に対して、型検査は行うが、型変換はしない。
                        copyValue.bOutFlg = true;

                        object sourceControlList = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[cSettingCount].ControlList;
                        // AToB receives the new message's current ControlList by ref and may
                        // replace it, and whatever value it leaves is what gets cast and cloned
                        // below.
                        object targetControlList = output2[cSettingCount].ControlList;
                        // A false result aborts the whole conversion with
                        // InvalidOperationException, leaving output1 filled and output2 assigned
                        // but only partly built.
                        if (copyValue.AToB(sourceControlList, ref targetControlList) == false)
                            throw new InvalidOperationException("AToB Error");
                        
                        // The result is cloned so the message holds its own control list rather
                        // than the object returned through targetControlList.
                        output2[cSettingCount].ControlList = ((MessageSetup1_2Library.IF.AppReqExtSetCustomControlNS.ControlList)targetControlList).Clone();



                    }
                }
            }

        }

    }
}
