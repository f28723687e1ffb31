namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// デフォルトアプリケーション設定 (of AuthenticationApplicationInfo): whether the user may change
    /// the default application.
    /// </summary>
    public class DefaultApplicationSetting
    {
        private bool m_AllowUserEdit;

        /// <summary>コンストラクタです。</summary>
        public DefaultApplicationSetting()
        {
            m_AllowUserEdit = false;
        }

        /// <summary>【取得/設定可能】ユーザーによる変更を許可するかどうか</summary>
        public bool AllowUserEdit
        {
            get { return m_AllowUserEdit; }
            set { m_AllowUserEdit = value; }
        }
    }
}
