/*
 * The using makes the bare name CommonLibrarySetting refer to the 4.10 message type, so
 * ToMessage's SDK-side parameter has to be written out in full. The class copies LogInfo and
 * CheckDataInfo from the SDK common settings into a new 4.10 CommonLibrarySetting with
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// 共通情報通知設定
    internal class InitCommonLibrarySettingParameter
    {
        #region フィールド
        /// <summary>パラメータテーブル</summary>
        private string[,] ParameterTable;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            //共通情報に対するパラメータテーブル作成
            ParameterTable = new string[2, 2];
            // Both columns hold the same path because the two types share a class name; the first
            // column is the output and the second the input.
            ParameterTable[0, 0] = "CommonLibrarySetting.LogInfo";              // ログ情報設定   内部 <-  要求 ログ情報設定
            ParameterTable[0, 1] = "CommonLibrarySetting.LogInfo";              // ログ情報設定   内部 <-  要求 ログ情報設定
            ParameterTable[1, 0] = "CommonLibrarySetting.CheckDataInfo";        // チェックデータ情報設定   内部 <-  要求 チェックデータ情報設定
            ParameterTable[1, 1] = "CommonLibrarySetting.CheckDataInfo";        // チェックデータ情報設定   内部 <-  要求 チェックデータ情報設定
        }
        #endregion

        #region ToMessage
        /// <summary>
        /// 共通情報通知設定_MessageSetup4_10変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns>メッセージSetupパラメータ</returns>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //出力用変数生成
            CommonLibrarySetting output = new CommonLibrarySetting();

            //パラメータコピー
            CopyValue Copy = new CopyValue();
            // The flag is true, as for the other SDK-to-message conversions. The table is built
            // once in the constructor and reused by every call on this instance.
            Copy.CopyTo(true, ParameterTable, input, output);

            // A new object is created on each call.
            return output;
        }
        #endregion
    }
}
