/*
 * Converts the get-application-details request to its message class, and converts the message
 * response back to the SDK class. Both directions go through CopyValue.CopyTo, driven by tables of
 * dotted path pairs. The response side then merges control lists from a separate array of custom
 * control responses into the copied custom settings, matching them by index. That merge uses
 * CopyValue.AToB on the same CopyValue instance, after its bOutFlg2 flag is set, and throws if
 * AToB reports failure.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert {
    internal class GetApplicationDetailsParameter {
        /// <summary>
        /// 変換パラメータテーブル
        /// </summary>
        #region ParameterTable
        private string[,] ReqParameterTable;
        private string[,] ResParameterTable;
        #endregion

        #region Constructor
        public GetApplicationDetailsParameter() {
            //変換パラメータテーブルを初期化する
            ReqParameterTable = new string[,] 
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
            };
            ResParameterTable = new string[,] 
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"},
                {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"}
            };
        }
        #endregion

        /// <summary>
        /// ReqGetApplicationDetailsをMessage I/Fデータクラスに変換する。
        /// </summary>
        /// <param name="input">ReqGetApplicationDetails</param>
        /// <returns>Message I/Fデータクラス</returns>
        #region ToReqMessage
        public DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails input) {
            DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails ret =
                new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails();

            CopyValue cp = new CopyValue();
            // Only the ApplicationRegistration row is listed, so no other member of the request is
            // carried into the message.
            cp.CopyTo(true, ReqParameterTable, input, ret);

            return ret;
        }
        #endregion

        /// <summary>
        /// AppResExtGetApplicationDetailsをResponce I/Fデータクラスに変換する。
        /// </summary>
        /// <param name="input1">AppResExtGetApplicationDetails</param>
        /// <param name="input2">AppResExtGetCustomControl[]</param>
        /// <returns>Responce I/Fデータクラス</returns>
        #region ToResSdkIF
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails input1,
            DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppResExtGetCustomControlNS.AppResExtGetCustomControl[] input2) {
            // The response starts empty and is filled only by CopyTo and by the merge below.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails();

            CopyValue cp = new CopyValue();
            // This runs before bOutFlg2 is changed, so the table copy is not affected by the flag
            // set inside the loop.
            cp.CopyTo(false, ResParameterTable, input1, ret);

            // A non-null input2 always leaves the DetailSetting, Scan, TypeS and CustomSettingList
            // chain in place. It does not create the CustomSetting array, so if the copy produced
            // no array, these containers remain empty and nothing is merged.
            if (input2 != null) {
                // nullチェック
                if (ret.DetailSetting == null) {
                    // Each level is created only when missing, so anything the table copy already
                    // filled in is kept.
                    ret.DetailSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
                }
                if (ret.DetailSetting.Scan == null) {
                    ret.DetailSetting.Scan = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan();
                }
                if (ret.DetailSetting.Scan.TypeS == null) {
                    ret.DetailSetting.Scan.TypeS = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS();
                }
                if (ret.DetailSetting.Scan.TypeS.CustomSettingList == null) {
                    ret.DetailSetting.Scan.TypeS.CustomSettingList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
                }
                // The loop is bounded by the copied custom setting count and by the length of input2,
                // which is indexed by the same position. Without a CustomSetting array nothing is merged.
                for (int i = 0; ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null && i < ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++) {
                    // Positions where input2 has no entry or no ControlList keep whatever the
                    // table copy produced. For example, with three copied custom settings and an
                    // input2 of length 2 whose second entry has a null ControlList, only position
                    // 0 is merged.
                    if (input2[i] != null && input2[i].ControlList != null) {
                        // nullチェック
                        if (ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null) {
                            // A missing custom setting at a position that input2 does cover is
                            // created, so the ControlList can be attached to it.
                            ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                        }

                        //AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList
                        //の変換テーブルが無いのでここで設定
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();

                        // The flag stays set for every later AToB call on this CopyValue instance.
                        // Here those are only the remaining iterations.
                        cp.bOutFlg2 = true; //別階層値顛動可能モードに設定

                        // Both sides are held as object because AToB takes untyped arguments, with
                        // the target passed by reference.
                        object recv = input2[i].ControlList;
                        object send = ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;

                        // A failure aborts the whole conversion by throwing, so the caller never
                        // receives a partly merged response.
                        if (!cp.AToB(recv, ref send))
                        {
                            throw new System.InvalidOperationException("AToB Error");
                        }

                        // The result is read back from send rather than from the ControlList
                        // property, because AToB receives send by reference and may replace the
                        // object. What gets stored is a Clone of it.
                        ret.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList)send).Clone();
                    }
                }
            }

            // The response holds the table copy of input1, with control lists from input2 applied
            // at matching positions.
            return ret;
        }
        #endregion

    }
}
