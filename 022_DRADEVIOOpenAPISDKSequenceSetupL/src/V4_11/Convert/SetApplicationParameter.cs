/*
 * Turns an SDK application registration request into three message-layer pieces:
 * AppReqExtSetApplication, AppReqExtSetApplicationDetails and, when scan custom settings exist, an
 * array of AppReqExtSetCustomControl. One five-row table covering all three target types is passed
 * to CopyValue.CopyTo once for each of the first two outputs. The custom controls are then
 * converted one at a time with AToB on the same CopyValue instance. All outputs travel through
 * ref, so the caller may pass existing objects or null.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// アプリケーション新規登録シーケンスで利用する引数を作成するクラス
    /// </summary>
    internal class SetApplicationParameter
    {
        /// <summary>
        /// アプリケーション新規登録シーケンスインスタンス生成
        /// </summary>
        private SetApplicationParameter() { }

        /// <summary>
        /// アプリケーション新規登録リクエスト引数作成
        /// </summary>
        /// <param name="input">アプリケーション新規登録リクエスト引数</param>
        /// <returns>S2104リクエスト引数</returns>
        public static void ToReqMessage(ReqApplicationRegistration input, ref AppReqExtSetApplication output1, ref AppReqExtSetApplicationDetails output2, ref AppReqExtSetCustomControl[] output3)
        {
            // Rows for all three target types share one table, each prefixed with its type name,
            // and the same table goes to both CopyTo calls.
            string[,] paramTable = new string[5, 2]
            {
                 { "AppReqExtSetApplication.RegistrationType", "ReqApplicationRegistration.RegistrationType" }
                ,{ "AppReqExtSetApplication.ApplicationRegistration", "ReqApplicationRegistration.ApplicationRegistration" }
                ,{ "AppReqExtSetApplication.SolutionKey", "ReqApplicationRegistration.SolutionKey" }
                ,{ "AppReqExtSetApplicationDetails.DetailSetting", "ReqApplicationRegistration.DetailSetting" }
                ,{ "AppReqExtSetCustomControl.ControlList", "ReqApplicationRegistration.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.ControlList" }
            };
            // Existing outputs are filled in place; null ones are replaced and returned to the
            // caller through ref.
            if (null == output1)
                output1 = new AppReqExtSetApplication();
            if (null == output2)
                output2 = new AppReqExtSetApplicationDetails();

            // AppReqExtSetApplication・AppReqExtSetApplicationDetails作成
            CopyValue copyValue = new CopyValue();
            // If the loop below throws, output1 and output2 are already filled and reassigned to
            // the caller.
            copyValue.CopyTo(true, paramTable, input, output1);
            copyValue.CopyTo(true, paramTable, input, output2);

            // カスタマイズ用情報(AppReqSetCustomControlNS)を作成する
            if (input.DetailSetting != null && input.DetailSetting.Scan != null && input.DetailSetting.Scan.TypeS != null && input.DetailSetting.Scan.TypeS.CustomSettingList != null && input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting != null)
            {
                // The array is built only when every link down to CustomSetting is non-null;
                // otherwise output3 keeps the caller's value. It is sized to match, so an empty
                // CustomSetting array gives an empty output3, and CustomSetting[1] lands in
                // output3[1].
                output3 = new AppReqExtSetCustomControl[input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length];
                for (int ix = 0; ix < input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting.Length; ix++)
                {
                    // Settings without a ControlList leave their slot null.
                    if (input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ix].ControlList != null)
                    {
                        output3[ix] = new AppReqExtSetCustomControl();
                        // Set before each AToB call on the shared instance.
                        copyValue.bOutFlg = true;
                        object in1 = input.DetailSetting.Scan.TypeS.CustomSettingList.CustomSetting[ix].ControlList;
                        // Held as object because AToB takes ref object and may swap the target.
                        object out1 = output3[ix].ControlList;
                        bool ret1 = copyValue.AToB(in1, ref out1);
                        if (false == ret1)
                            throw new InvalidOperationException("AToB Error");
                        // Stores the result of Clone() on the converted list, not the object AToB
                        // produced. The cast throws InvalidCastException if that object is not a
                        // ControlList.
                        output3[ix].ControlList = ((ControlList)out1).Clone();
                    }
                }
            }
        }
    }
}
