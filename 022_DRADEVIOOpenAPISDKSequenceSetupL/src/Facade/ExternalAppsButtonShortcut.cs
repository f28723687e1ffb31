namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 外部アプリボタンのショートカット: the kind alone, with no setting of its own.
    /// </summary>
    public class ExternalAppsButtonShortcut : ShortcutInfo
    {
        /// <summary>新規インスタンスを作成する</summary>
        public ExternalAppsButtonShortcut()
            : base(ShortcutType.ExternalAppsButton)
        {
        }
    }
}
