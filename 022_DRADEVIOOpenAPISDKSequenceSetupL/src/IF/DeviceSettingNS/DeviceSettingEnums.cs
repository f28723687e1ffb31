
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    // 機能設定項目の種類を示す
    #region enum SettingType
    /// <summary> 設定するアイテム指定用の列挙値 </summary>
    public enum SettingType
    {
        /// <summary>ログアウト設定項目をSetting単位で操作する</summary>
        Logout = 1,
        /// <summary>スクリーンセイバー設定項目をSetting単位で操作する</summary>
        ScreenSaver = 2,
        /// <summary>デフォルト表示設定項目をSetting単位で操作する</summary>
        DefaultPanel = 3,
        /// <summary>Browser設定項目をSetting単位で操作する</summary>
        Browser = 4,
        /// <summary>ジョブログ機能設定項目をSetting単位で操作する</summary>
        JobLog = 5,
        /// <summary>簡易FAX使用機能設定項目をSetting単位で操作する</summary>
        Fax = 6,
        /// <summary>スキャンプレビュー機能設定項目をSetting単位で操作する</summary>
        ScanPreview = 7,
        /// <summary>認証なし印刷機能設定項目をSetting単位で操作する</summary>
        PrintWithoutAuth = 8,
        /// <summary>機能制限機能設定項目をSetting単位で操作する</summary>
        FunctionLimitation = 9,
        // the names PrintWithoutAuthSetting and ScanPreviewSetting read these values under
        PrintWithoutAuthSetting = PrintWithoutAuth,
        ScanPreviewSetting = ScanPreview
    }
    #endregion
    #region enum ShortCutType
    /// <summary> ショートカットキー種別を示す </summary>
    public enum ShortCutType
    {
        /// <summary>ショートカットキーなし</summary>
        None = 1,
        /// <summary>機能のショートカットキー</summary>
        Function = 2,
        /// <summary>コピー機能(プログラム登録なし)呼び出し時のショートカットキー</summary>
        CopyFunction = 3,
        /// <summary>スキャン・ＦＡＸ機能(プログラム登録なし)呼び出し時のショートカットキー</summary>
        ScanFaxFunction = 4,
        /// <summary>コピープログラム登録呼出し時のショートカットキー</summary>
        CopyProgramMemory = 5,
        /// <summary>スキャン・ＦＡＸプログラム登録呼出し時のショートカットキー</summary>
        ScanFaxProgramMemory = 6,
        /// <summary>OpenAPIアプリケーション</summary>
        OpenAPIApplication = 7,
        /// <summary>アプリ一覧呼出し時のショートカットキー</summary>
        ApplicationList = 8,
        /// <summary>ショートカットキーなし（設定アイテム未対応機能）</summary>
        NonSupportFunction = 127,
        // the names DefaultPanelSetting writes a disabled shortcut and an application button icon under
        Disable = None,
        AppButtonIcon = OpenAPIApplication
    }
    #endregion

    #region enum ShortCutFunctionType
    /// <summary> ショートカットキーの種類を示す </summary>
    public enum ShortCutFunctionType
    {
        /// <summary>コピー機能</summary>
        Copy = 1,
        /// <summary>スキャン/FAX機能</summary>
        ScanFax = 2,
        /// <summary>ボックス機能</summary>
        Box = 3,
        /// <summary>イメージハンドラ</summary>
        ImageHandler = 4,
        /// <summary>ブラウザ機能</summary>
        WebBrowser = 5,
    }
    #endregion

    #region enum ShortCutCopyFunctionType
    /// <summary>　ショートカットキー　機能の種類を示す </summary>
    public enum ShortCutCopyFunctionType
    {
        /// <summary>カラー選択機能(visible = false, protect = falseで設定)</summary>
        Color = 1,
        /// <summary>用紙サイズ／用紙選択機能(visible = false, protect = falseで設定)</summary>
        Paper = 2,
        /// <summary>倍率設定機能(visible = false, protect = falseで設定)</summary>
        Zoom = 3,
        /// <summary>両面／連写機能(visible = false, protect = falseで設定)</summary>
        DuplexCombine = 4,
        /// <summary>フィニッシング機能(visible = false, protect = falseで設定)</summary>
        Finishing = 5,
    }
    #endregion

    #region enum ShortCutScanFaxFunctionType
    /// <summary> ショートカットキー　機能の種類を示す。 </summary>
    public enum ShortCutScanFaxFunctionType
    {
        /// <summary>スキャン設定機能(visible = false, protect = falseで設定)</summary>
        ScanSettings = 1,
        /// <summary>原稿設定機能(visible = false, protect = falseで設定)</summary>
        OriginalSettings = 2,
        /// <summary>通信設定機能(visible = false, protect = falseで設定)</summary>
        CommunicationSettings = 3,
    }
    #endregion

    #region enum JobLogOperationType
    /// <summary>
    /// ジョブログの機能設定で使用するJobLogRecordMode指定の時に、バッファフルした場合の動作に関する指定を行う
    /// </summary>
    public enum JobLogOperationType
    {
        /// <summary>
        /// JobLogRecordMode=bounded-new-arrival-precedence 指定時に発動する。最旧のジョブログを削除
        /// </summary>
        Overwrite = 1,
        /// <summary>
        /// JobLogRecordMode=bounded-old-arrival-precedence 指定時に発動する。ジョブを中止
        /// </summary>
        JobProhibition = 2
    }
    #endregion
}
