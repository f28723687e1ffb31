/*
 * Holds one set of authentication settings as six plain strings, plus an optional
 * AuthenticationServerInformationList that holds an array of server entries. Every property reads
 * or writes its field directly, with no parsing, range check or copying. Values keep whatever text
 * the caller or serializer gave them, and an unset value is null. The object keeps no other state
 * and needs no call order: build it, assign what is needed, read it back.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// <para>認証構成を示します。</para>
    /// </summary>
    public class AuthenticationInformation
    {
        // AuthenticationInformation
        private string m_AuthSetting;
        private string m_TrackSetting;
        /// <summary>
        /// Stays null until a list is assigned, and the constructor sets it to null, so code
        /// reading the servers must test for null first.
        /// </summary>
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;
        /// <summary>
        /// Stored as text rather than bool, so no flag value is checked or converted here.
        /// </summary>
        private string m_RenewalFlug;
        private string m_PublicSetting;
        private string m_BoxAdmin;
        private string m_PublicInfo;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public AuthenticationInformation()
        {
            // AuthenticationInformation
            this.m_AuthenticationServerInformationList = null;
        }
        /// <summary>
        /// <para>認証設定を取得、または設定します。</para>
        /// </summary>
        public string AuthSetting
        {
            get { return this.m_AuthSetting; }
            set { this.m_AuthSetting = value; }
        }
        /// <summary>
        /// <para>トラック設定を取得、または設定します。</para>
        /// </summary>
        public string TrackSetting
        {
            get { return this.m_TrackSetting; }
            set { this.m_TrackSetting = value; }
        }
        /// <summary>
        /// <para>認証サーバー情報リストを取得、または設定します。</para>
        /// </summary>
        public AuthenticationServerInformationList AuthenticationServerInformationList
        {
            // The getter returns the held list object itself, so changes made through it show up
            // in this instance; the setter keeps the caller's object without copying it.
            get { return this.m_AuthenticationServerInformationList; }
            set { this.m_AuthenticationServerInformationList = value; }
        }
        /// <summary>
        /// <para>再登録フラグ値を取得、または設定します。</para>
        /// </summary>
        public string RenewalFlug
        {
            get { return this.m_RenewalFlug; }
            set { this.m_RenewalFlug = value; }
        }
        /// <summary>
        /// <para>パブリックユーザ利用設定を取得、または設定します。</para>
        /// </summary>
        public string PublicSetting
        {
            get { return this.m_PublicSetting; }
            set { this.m_PublicSetting = value; }
        }
        /// <summary>
        /// <para>ボックス管理者設定を取得、または設定します。</para>
        /// </summary>
        public string BoxAdmin
        {
            get { return this.m_BoxAdmin; }
            set { this.m_BoxAdmin = value; }
        }
        /// <summary>
        /// <para>パブリックユーザ情報を取得、または設定します。</para>
        /// </summary>
        public string PublicInfo
        {
            get { return this.m_PublicInfo; }
            set { this.m_PublicInfo = value; }
        }
    }
}
