/*
 * Converts the get-application-details request to its 4.12 message. It also merges the 4.12
 * details response with an array of custom control responses into one interface response. The
 * request and the main response are copied through CopyValue with path tables. When custom control
 * messages are given, the code makes sure the DetailSetting.Scan.TypeS.CustomSettingList path
 * exists. It then copies each control list into the custom setting at the same position with AToB,
 * storing a clone of the result. One CopyValue instance serves the table copy and every per-entry
 * copy.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomControlNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// IFと通信メッセージの相互変換する
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// private Constractor
        /// </summary>
        private GetApplicationDetailsParameter()
        {
        }

        /// <summary>
        ///  通信メッセージ相当クラスに変換する
        /// </summary>
        /// <param name="input">int IF(要求)相当クラス</param>
        /// <returns>4_12通信メッセージ</returns>
        public static AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            // Only ApplicationRegistration is carried into the request message.
            string[,] Table = new string[1, 2] { 
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"} 
            };
            
            AppReqExtGetApplicationDetails ret = new AppReqExtGetApplicationDetails();
            new CopyValue().CopyTo(true, Table, input, ret);            
            return ret;
        }

        /// <summary>
        ///  IF（レスポンス）相当クラスに変換する
        /// </summary>
        /// <param name="input1">4_12通信メッセージ</param>
        /// <param name="input2">4_12カスタムコントロール通信メッセージ</param>
        /// <returns>int IF(レスポンス)相当クラス</returns>
        public static ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            // The main response supplies registration, detail setting and license info. Custom
            // control lists come separately from input2.
            string[,] Table = new string[3, 2] { 
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"} ,
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"} ,
                {"AppResExtGetApplicationDetails.LicenseInfo", "ResGetApplicationDetails.LicenseInfo"}
            };

            ResGetApplicationDetails ret = new ResGetApplicationDetails();
            
            // Kept in a variable because the same instance is used again in the loop for AToB.
            CopyValue _CopyVal = new CopyValue();
            _CopyVal.CopyTo(false, Table, input1, ret);

            // With a null input2, the response is exactly what the table copy produced, and no
            // nested objects are created.
            if (input2 != null)
            {
                //カスタムコントロール情報
                if (ret.DetailSetting == null)
                {
                    // Every missing level is created so the loop can address the path. So even an
                    // empty input2 array leaves the response with an empty CustomSettingList
                    // chain.
                    ret.DetailSetting = new DetailSetting();
                }
                if (ret.DetailSetting.Scan == null)
                {
                    ret.DetailSetting.Scan = new Scan();
                }
                if (ret.DetailSetting.Scan.TypeS == null)
                {
                    ret.DetailSetting.Scan.TypeS = new TypeS();
                }
                if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    ret.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }

                // The loop runs over the CustomSetting entries from the main response and reads
                // input2 at the same index, so the two arrays are matched by position, up to the
                // shorter of them.
                for (int i = 0; ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length;i++ )
                {
                    // A null entry, or one without a ControlList, skips that position and leaves
                    // the CustomSetting there as copied from input1.
                    if ((input2[i] != null) && (input2[i].ControlList != null))
                    {
                        // A null slot in the main response gets a new CustomSetting so the control
                        // list has somewhere to go.
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new IF.Common.CustomSettingNS.CustomSetting();
                        }
                        // Any ControlList copied from the main response is replaced by a new one,
                        // so the list ends up holding only what input2[i] supplies.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList
                            = new IF.Common.CustomSettingNS.ControlList();

                        _CopyVal.bOutFlg2 = true;
                        // Both values are typed as object because AToB takes an object and a ref
                        // object target. The result is read back from ah, since the call may
                        // replace it.
                        object ag = input2[i].ControlList;
                        object ah = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        
                        if (_CopyVal.AToB(ag, ref ah) == false)
                        {
                            // A failed copy aborts the whole conversion with
                            // InvalidOperationException, so no partly merged response is returned.
                            throw new InvalidOperationException("AToB Error");
                        }

                        // The result is cast to the interface ControlList, and its clone is stored
                        // rather than the object AToB produced. A result of another type makes the
                        // cast throw InvalidCastException.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((IF.Common.CustomSettingNS.ControlList)ah).Clone();
                    }
                }
            }

            return ret;
        }
    }
}
