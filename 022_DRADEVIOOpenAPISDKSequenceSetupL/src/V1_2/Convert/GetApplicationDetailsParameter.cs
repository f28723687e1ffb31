/*
 * Converts GetApplicationDetails in both directions. ToReqMessage copies the registration and its
 * No from the SDK request into a new framework request through CopyValue.CopyTo. ToResSdkIF first
 * copies a large table of registration, copy, scan and fax detail paths from the framework
 * response into a new SDK response. Then, when a custom-control array is supplied, it makes sure
 * the Scan.TypeS custom-setting chain exists and pours each element's control list into the
 * CustomSetting with the same index. One CopyValue instance serves the table copy and every AToB
 * call, so state set on it between them carries forward.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    // 機能固有
    using AppReqExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetApplicationDetailsNS.AppReqExtGetApplicationDetails;
    using AppResExtGetApplicationDetails = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationDetailsNS.AppResExtGetApplicationDetails;
    using ReqGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS.ReqGetApplicationDetails;
    using ResGetApplicationDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.ResGetApplicationDetails;
    using DetailSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting;
    using Scan = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan;
    using TypeS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS;
    using CustomSettingList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList;
    using CustomSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting;
    using ControlList = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList;

    /// <summary>
    /// V1.2 GetApplicationDetailsパラメータ変換処理（SDK⇔ＦＷ）
    /// </summary>
    class GetApplicationDetailsParameter
    {
        /// <summary>
        /// SDK―ＦＷパラメータ変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public AppReqExtGetApplicationDetails ToReqMessage(ReqGetApplicationDetails input)
        {
            //------------------------------------
            // 必須パラメータ対応表
            // パラメータ名：「FW」、「SDK」の順でマッピングする
            //------------------------------------
            string[,] RequiredParameterTable = new string[,] 
            {
                {"AppReqExtGetApplicationDetails.ApplicationRegistration", "ReqGetApplicationDetails.ApplicationRegistration"}
                , {"AppReqExtGetApplicationDetails.ApplicationRegistration.No", "ReqGetApplicationDetails.ApplicationRegistration.No"}
            };
            // パラメータ定義
            AppReqExtGetApplicationDetails output = new AppReqExtGetApplicationDetails();

            // 変換処理
            CopyValue objCopyValue = new CopyValue();
            // The table has two rows, the parent registration path and its No path. The first
            // argument is true, as in every request converter in this document. The SDK object is
            // the source even though the table lists the framework path first.
            objCopyValue.CopyTo(true, RequiredParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// SDK―ＦＷパラメータ変換（応答）
        /// </summary>
        /// <param name="input1">ＦＷ応答パラメータ</param>
        /// <param name="input2">ＦＷカスタムコントロール応答パラメータ</param>
        /// <returns>SDK応答パラメータ</returns>
        public ResGetApplicationDetails ToResSdkIF(AppResExtGetApplicationDetails input1, AppResExtGetCustomControl[] input2)
        {
            //------------------------------------
            // パラメータ対応表
            // パラメータ名：「FW」、「SDK」の順でマッピングする
            //------------------------------------
            string[,] ParameterTable = new string[,] 
            {
                {"AppResExtGetApplicationDetails.ApplicationRegistration", "ResGetApplicationDetails.ApplicationRegistration"}
                , {"AppResExtGetApplicationDetails.DetailSetting", "ResGetApplicationDetails.DetailSetting"}

                , {"AppResExtGetApplicationDetails.ApplicationRegistration.No", "ResGetApplicationDetails.ApplicationRegistration.No"}
                , {"AppResExtGetApplicationDetails.ApplicationRegistration.ApplicationName.ControlLanguage", "ResGetApplicationDetails.ApplicationRegistration.ApplicationName.ControlLanguage"}
                , {"AppResExtGetApplicationDetails.ApplicationRegistration.ApplicationName.ApplicationTitle", "ResGetApplicationDetails.ApplicationRegistration.ApplicationName.ApplicationTitle"}
                , {"AppResExtGetApplicationDetails.ApplicationRegistration.OriginalThumbnail", "ResGetApplicationDetails.ApplicationRegistration.OriginalThumbnail"}
                , {"AppResExtGetApplicationDetails.ApplicationRegistration.OriginalThumbnail.ServerFlag", "ResGetApplicationDetails.ApplicationRegistration.OriginalThumbnail.ServerFlag"}
                , {"AppResExtGetApplicationDetails.ApplicationRegistration.OriginalThumbnail.FileName", "ResGetApplicationDetails.ApplicationRegistration.OriginalThumbnail.FileName"}
                , {"AppResExtGetApplicationDetails.ApplicationRegistration.OriginalThumbnail.URL", "ResGetApplicationDetails.ApplicationRegistration.OriginalThumbnail.URL"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy", "ResGetApplicationDetails.DetailSetting.Copy"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.CommonSetting", "ResGetApplicationDetails.DetailSetting.Copy.CommonSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.CommonSetting.NotificationAddress", "ResGetApplicationDetails.DetailSetting.Copy.CommonSetting.NotificationAddress"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM", "ResGetApplicationDetails.DetailSetting.Copy.TypeM"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.TypeDetail", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.TypeDetail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail.ServerFlag", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail.ServerFlag"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail.FileName", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail.FileName"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail.URL", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Thumbnail.URL"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details.ControlLanguage", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details.ControlLanguage"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details.ApplicationTitle", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details.ApplicationTitle"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details.EstimateTime", "ResGetApplicationDetails.DetailSetting.Copy.TypeM.CustomSettingList.CustomSetting.Details.EstimateTime"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan", "ResGetApplicationDetails.DetailSetting.Scan"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.CommonSetting", "ResGetApplicationDetails.DetailSetting.Scan.CommonSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.CommonSetting.NotificationAddress", "ResGetApplicationDetails.DetailSetting.Scan.CommonSetting.NotificationAddress"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP", "ResGetApplicationDetails.DetailSetting.Scan.TypeP"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.TypeDetail", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.TypeDetail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail.ServerFlag", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail.ServerFlag"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail.FileName", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail.FileName"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail.URL", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Thumbnail.URL"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details.ControlLanguage", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details.ControlLanguage"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details.ApplicationTitle", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details.ApplicationTitle"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details.EstimateTime", "ResGetApplicationDetails.DetailSetting.Scan.TypeP.CustomSettingList.CustomSetting.Details.EstimateTime"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS", "ResGetApplicationDetails.DetailSetting.Scan.TypeS"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.Display", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.Display"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.Display.EnLargeDisplay", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.Display.EnLargeDisplay"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.Display.EnLargeDisplay.DisplayAction", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.Display.EnLargeDisplay.DisplayAction"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.Display.LowerLevelDisplay", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.Display.LowerLevelDisplay"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.Display.LowerLevelDisplay.DisplayAction", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.Display.LowerLevelDisplay.DisplayAction"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.TypeDetail", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.TypeDetail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail.ServerFlag", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail.ServerFlag"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail.FileName", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail.FileName"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail.URL", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Thumbnail.URL"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details.ControlLanguage", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details.ControlLanguage"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details.ApplicationTitle", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details.ApplicationTitle"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details.EstimateTime", "ResGetApplicationDetails.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Details.EstimateTime"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax", "ResGetApplicationDetails.DetailSetting.Fax"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.Display", "ResGetApplicationDetails.DetailSetting.Fax.Display"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.Display.EnLargeDisplay", "ResGetApplicationDetails.DetailSetting.Fax.Display.EnLargeDisplay"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.Display.EnLargeDisplay.DisplayAction", "ResGetApplicationDetails.DetailSetting.Fax.Display.EnLargeDisplay.DisplayAction"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.Display.LowerLevelDisplay", "ResGetApplicationDetails.DetailSetting.Fax.Display.LowerLevelDisplay"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.Display.LowerLevelDisplay.DisplayAction", "ResGetApplicationDetails.DetailSetting.Fax.Display.LowerLevelDisplay.DisplayAction"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.CommonSetting", "ResGetApplicationDetails.DetailSetting.Fax.CommonSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.CommonSetting.NotificationAddress", "ResGetApplicationDetails.DetailSetting.Fax.CommonSetting.NotificationAddress"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS", "ResGetApplicationDetails.DetailSetting.Fax.TypeS"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.TypeDetail", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.TypeDetail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail.ServerFlag", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail.ServerFlag"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail.FileName", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail.FileName"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail.URL", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Thumbnail.URL"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details.ControlLanguage", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details.ControlLanguage"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details.ApplicationTitle", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details.ApplicationTitle"}
                , {"AppResExtGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details.EstimateTime", "ResGetApplicationDetails.DetailSetting.Fax.TypeS.CustomSettingList.CustomSetting.Details.EstimateTime"}
            };
            // パラメータ定義
            ResGetApplicationDetails output = new ResGetApplicationDetails();
            // This single instance runs the table copy first and is then reused for each AToB call
            // in the loop below.
            CopyValue objCopyValue = new CopyValue();

            // 変換処理
            objCopyValue.CopyTo(false, ParameterTable, input1, output);

            // customControlリストへのカスタムコントロール設定処理
            if (input2 != null)
            {
                // Nothing in this block runs when input2 is null, so the output stays exactly as
                // CopyTo produced it. Each level from DetailSetting down to the CustomSetting
                // array is created only when CopyTo left it null, so values from the table copy
                // are kept and only the gaps are filled. Example: if the response had a Scan but
                // no TypeS, the existing Scan is reused and a new TypeS and CustomSettingList are
                // attached to it.
                if (output.DetailSetting == null)
                {
                    // DetailSetting, Scan, TypeS, CustomSettingList, CustomSetting and ControlList
                    // here are the DetailSettingNS and CustomSettingNS types aliased at the top of
                    // the file, not the framework types.
                    output.DetailSetting = new DetailSetting();
                }

                // Scan is the only branch the custom controls attach to. Copy and Fax are never
                // touched by this block.
                if (output.DetailSetting.Scan == null)
                {
                    output.DetailSetting.Scan = new Scan();
                }

                // Only TypeS receives control lists. TypeP under Scan keeps whatever CopyTo
                // produced.
                if (output.DetailSetting.Scan.TypeS == null)
                {
                    output.DetailSetting.Scan.TypeS = new TypeS();
                }

                // The list wrapper has to exist before its CustomSetting array can be read or
                // assigned on the next lines.
                if (output.DetailSetting.Scan.TypeS.CustomSettingList == null)
                {
                    output.DetailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
                }
                // An array that CopyTo already produced keeps its own length, which can differ
                // from input2's length. Only a missing array is created here.
                if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting == null)
                {
                    // Example: when input2 has length 3, this creates three null slots. The loop
                    // fills a slot only when the matching input2 entry carries a control list.
                    output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting = new CustomSetting[input2.Length];
                }

                // The loop count comes from the CustomSetting entries of the converted output,
                // capped at the length of input2. Entry i of input2 is paired with CustomSetting i,
                // so both arrays must be in the same order.
                for (int i = 0; i < output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length && i < input2.Length; i++)
                {
                    // An entry that is null, or whose ControlList is null, is skipped, and that
                    // CustomSetting slot stays as it was, possibly null. Example: if CopyTo
                    // produced two CustomSettings and input2 has three entries, only indices 0 and
                    // 1 are visited and input2[2] is never read.
                    if (input2[i] != null && input2[i].ControlList != null)
                    {
                        // A slot can be null either because the array was created just above or
                        // because CopyTo left a gap in an existing array.
                        if (output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] == null)
                        {
                            // The new CustomSetting gives the control list a place to live. Its
                            // other members stay at their defaults, since the table copy had
                            // nothing for this slot.
                            output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i] = new CustomSetting();
                        }
                        // Any ControlList already in this slot is replaced by a new, empty one
                        // that serves as the AToB target.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = new ControlList();
                        // bOutFlg2 is set on the shared instance after CopyTo has already run and
                        // is never reset. It stays true for every later iteration and for any
                        // later use of objCopyValue.
                        objCopyValue.bOutFlg2 = true;
                        // Both lists are held as object because AToB takes its target as ref
                        // object. The source is whatever ControlList type input2 carries.
                        object sourceControlList = input2[i].ControlList;
                        // AToB receives this variable by ref and may leave a different object in
                        // it. That is why the result is read back from targetControlList rather
                        // than from the CustomSetting slot.
                        object targetControlList = output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList;
                        // AToB
                        if (!objCopyValue.AToB(sourceControlList, ref targetControlList))
                        {
                            // AToB返却値がFalse
                            throw new InvalidOperationException("AToB Error");
                        }
                        // The value is cast to the aliased SDK ControlList, and the result of
                        // Clone replaces the empty list set above. If AToB left the ref holding
                        // another type, the cast throws InvalidCastException.
                        output.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[i].ControlList = ((ControlList)targetControlList).Clone();
                    }
                }
            }
            ///変換処理結果を返却する
            return output;
        }
    }
}
