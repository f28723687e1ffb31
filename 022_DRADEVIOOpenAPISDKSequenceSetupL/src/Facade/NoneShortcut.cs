namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ショートカットなし: the kind alone, with no setting of its own.
    /// </summary>
    public class NoneShortcut : ShortcutInfo
    {
        /// <summary>新規インスタンスを作成する</summary>
        public NoneShortcut()
            : base(ShortcutType.None)
        {
        }
    }
}
