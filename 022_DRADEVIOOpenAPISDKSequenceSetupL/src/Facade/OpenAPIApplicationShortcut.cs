/*
 * Maps an OpenAPI application shortcut to and from the ShortCut XML structure, adding the
 * application's registered name and its button icon to what the base class handles. ToShortCut
 * always creates the OpenAPIApplication, ApplicationRegistration and AppButtonIcon elements, even
 * when the name is null, while Parse reads each of them only when present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// OpenAPIアプリケーションのショートカット: the application's registered name
    /// (ShortCut/OpenAPIApplication/ApplicationRegistration/Name) and its button icon
    /// (ShortCut/AppButtonIcon/ShortCutIcon).
    /// </summary>
    public class OpenAPIApplicationShortcut : ShortcutInfo
    {
        /// <summary>アプリケーション名</summary>
        private string m_ApplicationName;

        /// <summary>アイコン</summary>
        private ShortcutIconType m_Icon;

        /// <summary>新規インスタンスを作成する</summary>
        public OpenAPIApplicationShortcut()
            : base(ShortcutType.OpenAPIApplication)
        {
            this.m_Icon = ShortcutIconType.None;
        }

        /// <summary>XMLの構造体に変換する</summary>
        public override ShortCut ToShortCut()
        {
            ShortCut target = base.ToShortCut();
            target.OpenAPIApplication = new OpenAPIApplication();
            target.OpenAPIApplication.ApplicationRegistration = new ApplicationRegistration(this.m_ApplicationName);
            // The icon is written as the decimal text of its enum number rather than its name.
            target.AppButtonIcon = new AppButtonIcon(((int)this.m_Icon).ToString());
            return target;
        }

        /// <summary>XMLの構造体から復元する; a missing value keeps the current one</summary>
        public override void Parse(ShortCut source)
        {
            base.Parse(source);
            // Both levels must be present before the name is read, but a present registration with
            // a null Name still overwrites the held name with null.
            if (source.OpenAPIApplication != null && source.OpenAPIApplication.ApplicationRegistration != null)
            {
                this.m_ApplicationName = source.OpenAPIApplication.ApplicationRegistration.Name;
            }
            if (source.AppButtonIcon != null && source.AppButtonIcon.ShortCutIcon != null)
            {
                // Undefined is passed to ToEnumValue as the default for this read.
                this.m_Icon = ToEnumValue(source.AppButtonIcon.ShortCutIcon, ShortcutIconType.Undefined);
            }
        }

        /// <summary>【取得/設定可能】アプリケーション名</summary>
        public string ApplicationName
        {
            get { return this.m_ApplicationName; }
            set { this.m_ApplicationName = value; }
        }

        /// <summary>【取得/設定可能】アイコン</summary>
        public ShortcutIconType Icon
        {
            get { return this.m_Icon; }
            set { this.m_Icon = value; }
        }
    }
}
