/*
 * Turns a ReqReboot into a new AppReqExtReboot by copying ApplicationRegistration through
 * CopyValue.CopyTo with a one-row name table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Static-only; the private constructor prevents instances.
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// 構築
        /// </summary>
        private RebootParameter()
        {
        }
        #region メソッド

        /// <summary>
        /// Reboot要求への変換処理
        /// </summary>
        /// <param name="input">Sequence-SDK層IF情報</param>
        /// <returns>Message-SDK層IF情報</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // 変換元パラメータ(Sequence-SDK層IF情報項目名)と変換先
            // パラメータ(Message-SDK層IF情報項目名)の対応関係
            string[,] param = new string[,]
            {
                {"AppReqExtReboot.ApplicationRegistration","ReqReboot.ApplicationRegistration"}
            };

            // 多段オブジェクトコピー処理
            AppReqExtReboot output = new AppReqExtReboot();
            // A new CopyValue on each call means calls share none of its state.
            CopyValue copyValue = new CopyValue();
            // The output is returned as CopyTo leaves it, with no checks or defaults added here.
            copyValue.CopyTo(true, param, input, output);

            // コンバート済みの出力パラメータを返却 
            return output;
        }
        #endregion
    }
}
