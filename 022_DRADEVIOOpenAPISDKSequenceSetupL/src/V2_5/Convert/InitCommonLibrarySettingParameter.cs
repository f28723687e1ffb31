/*
 * Builds a Message-layer CommonLibrarySetting from the Sequence-layer one. It passes a fixed
 * field-name table to CopyValue.CopyTo. The constructor fills the table once, and every ToMessage
 * call reuses it without changing it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// Convert口が不要なため、複製しているだけ
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Sequence-SDK層のinitCommonLibrary引数とmsg-SDK層のinitCommonLibrary
        /// 引数の対応関係
        /// </summary>
        #region 構築
        string[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
            // Both columns match because the type and its two members, LogInfo and CheckDataInfo,
            // have the same names in both layers.
            string[,] param = new string[,]
            {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
            ParameterTable = param;
        }
        #endregion

        /// <summary>
        /// Sequence情報⇒Message情報へのコンバート
        /// コピーのみのクラスのため戻り値なしのメソッドは未実装とする
        /// </summary>
        /// <param name="input">Sequence情報</param>
        /// <returns>Message情報</returns>
        public CommonLibrarySetting ToMessage(SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // The unqualified name here means the Message-layer type brought in by the using
            // directive, which is why the parameter spells out the Sequence-layer type in full.
            CommonLibrarySetting message = new CommonLibrarySetting();

            CopyValue copyValue = new CopyValue();
            // Each call fills a new message object, so results never share an instance.
            copyValue.CopyTo(true, ParameterTable, input, message);

            return message;
        }
    }
}
