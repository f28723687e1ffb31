
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    #region enum ActionType
    /// <summary>
    /// アプリケーションの変更・削除を制御するフラグ
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// アプリケーションの変更
        /// </summary>
        SetApplication = 1,

        /// <summary>
        /// アプリケーションの削除
        /// </summary>
        DeleteApplication = 2,
        /// <summary>
        /// アカウント情報の変更のみ
        /// </summary>
        SetAccountMapConfiguration = 3,
        /// <summary>
        /// アカウント情報の変更のみ(ＮｅｔＢＩＯＳ-Ｓ/ＷＳ　対応機器用)
        /// </summary>
        SetAccountMap = 4
    }
    #endregion

    #region RegistarionResult
    /// <summary>
    /// アプリケーションインストールの結果
    /// </summary>
    public enum RegistrationResult
    {
        /// <summary>
        /// 全て成功。全ての機器に登録が完了した事を意味します
        /// </summary>
        AllAck = 1,

        /// <summary>
        /// NACK処理が発生。複数機器に登録を行った場合、登録に失敗した機器が存在した事を意味します
        /// </summary>
        Nack = 2
    }
    #endregion

    #region delegate AppRequestResultEventHandler
    /// <summary>
    /// APIでアプリケーションインストールが結果がわかった時に通知します。
    /// </summary>
    /// <param name="sender">イベント生成元</param>
    /// <param name="e">登録結果データ、インストールを行ったデータ</param>
    public delegate void AppRequestResultEventHandler(object sender, AppRequestResultEventArgs e);
    #endregion
}
