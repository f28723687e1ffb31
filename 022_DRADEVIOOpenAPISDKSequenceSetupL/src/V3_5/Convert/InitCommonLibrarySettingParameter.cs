/*
 * Maps the SDK's common library settings, log info and data-check info, onto the version 3.5
 * message type of the same name. Unlike the static converters, this class is instantiated: the
 * constructor builds its name table once, and each ToMessage call reuses it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.CommonLibrarySettingNS;


    /// <summary>
    /// 共通ライブラリ設定を初期化するパラメータ変換
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// パラメータ変換テーブル
        /// </summary>
        private string[,] ParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // Both columns name CommonLibrarySetting because the source and target types share a
            // name but sit in different namespaces.
            ParameterTable = new string[,] 
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
        }

        /// <summary>
        /// パラメータ変換（リクエスト）
        /// </summary>
        /// <param name="input">入力ボックスから入ってきた情報</param>
        /// <return>出力用情報</return>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting output = new CommonLibrarySetting();

            // Passes true, the same flag used on the request paths.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
