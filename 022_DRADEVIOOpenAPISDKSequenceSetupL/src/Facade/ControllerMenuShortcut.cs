using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// <para>Class of ControllerMenu Shortcut information.</para>
    /// <para>コントローラーメニューショートカット情報を表現するクラスです。</para>
    /// </summary>
    /// <remarks>
    /// <para>
    /// <para>ControllerMenuの設定項目を持たない為、機能設定は省略。</para>
    /// </para>
    /// </remarks>
    public class ControllerMenuShortcut : ShortcutInfo
    {
        #region Constructor & Destructor
        /// <summary>
        /// <para>Constructor to initialize ControllerMenu Shortcut object.</para>
        /// <para>コントローラーメニューショートカット情報オブジェクトの新しいインスタンスを初期化するコンストラクタです。</para>
        /// </summary>
        public ControllerMenuShortcut()
            : base( ShortcutType.ControllerMenu )
        {
        }
        #endregion
    }
}
