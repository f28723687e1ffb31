/*
 * Describes the authentication setup as six strings plus an optional list of authentication
 * servers, and copies or compares it by value. Clone copies the strings directly but copies the
 * server list through the list's own Clone, which clones each entry, so the result shares no
 * changeable object with the source. Equals checks the fields in declaration order, with null
 * matching only null, and hands the server list to the list's Equals.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS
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
        /// This may stay null, which is a different state from an empty list: Equals treats a null
        /// list and a non-null list as unequal even when the list holds no servers.
        /// </summary>
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;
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
        /// <para>現在のインスタンスを複製した値のインスタンスを生成します。</para>
        /// </summary>
        public AuthenticationInformation Clone()
        {
            // The new instance starts with a null server list. It is replaced only when the source
            // has a list to copy, so a source without one yields a clone without one.
            AuthenticationInformation target = new AuthenticationInformation();
            // AuthenticationInformation
            target.AuthSetting = this.m_AuthSetting;
            target.TrackSetting = this.m_TrackSetting;
            // If the list reference were shared instead, an Add or RemoveAt on the clone's list
            // would also change the original, since both would point to the same list object.
            if (this.m_AuthenticationServerInformationList != null)
            {
                target.AuthenticationServerInformationList = this.m_AuthenticationServerInformationList.Clone();
            }
            target.RenewalFlug = this.m_RenewalFlug;
            target.PublicSetting = this.m_PublicSetting;
            target.BoxAdmin = this.m_BoxAdmin;
            target.PublicInfo = this.m_PublicInfo;
            return target;
        }
        /// <summary>
        /// 指定した Object が現在の Object と等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在の Object と比較する Object。</param>
        /// <returns>指定した Object が現在の Object と等しい場合は true。それ以外の場合は false。</returns>
        public bool Equals(AuthenticationInformation obj)
        {
            // A null argument returns false. A call through an object-typed reference does not
            // reach this overload and uses reference equality instead.
            if (obj != null)
            {
                // AuthenticationInformation
                if ((this.m_AuthSetting == null && obj.AuthSetting != null) || (this.m_AuthSetting != null && obj.AuthSetting == null))
                {
                    return false;
                }
                if ((this.m_AuthSetting != null && obj.AuthSetting != null) && (!obj.AuthSetting.Equals(this.m_AuthSetting)))
                {
                    return false;
                }
                if ((this.m_TrackSetting == null && obj.TrackSetting != null) || (this.m_TrackSetting != null && obj.TrackSetting == null))
                {
                    return false;
                }
                if ((this.m_TrackSetting != null && obj.TrackSetting != null) && (!obj.TrackSetting.Equals(this.m_TrackSetting)))
                {
                    return false;
                }
                // The same null pairing applies to the server list, so an empty list object and a
                // null list are unequal.
                if ((this.m_AuthenticationServerInformationList == null && obj.AuthenticationServerInformationList != null) || (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList == null))
                {
                    return false;
                }
                // This delegates to the list's Equals, which requires the same array length and
                // pairwise equal entries by index. The same servers in a different order therefore
                // compare unequal.
                if ((this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList != null) && (!obj.AuthenticationServerInformationList.Equals(this.m_AuthenticationServerInformationList)))
                {
                    return false;
                }
                if ((this.m_RenewalFlug == null && obj.RenewalFlug != null) || (this.m_RenewalFlug != null && obj.RenewalFlug == null))
                {
                    return false;
                }
                if ((this.m_RenewalFlug != null && obj.RenewalFlug != null) && (!obj.RenewalFlug.Equals(this.m_RenewalFlug)))
                {
                    return false;
                }
                if ((this.m_PublicSetting == null && obj.PublicSetting != null) || (this.m_PublicSetting != null && obj.PublicSetting == null))
                {
                    return false;
                }
                if ((this.m_PublicSetting != null && obj.PublicSetting != null) && (!obj.PublicSetting.Equals(this.m_PublicSetting)))
                {
                    return false;
                }
                if ((this.m_BoxAdmin == null && obj.BoxAdmin != null) || (this.m_BoxAdmin != null && obj.BoxAdmin == null))
                {
                    return false;
                }
                if ((this.m_BoxAdmin != null && obj.BoxAdmin != null) && (!obj.BoxAdmin.Equals(this.m_BoxAdmin)))
                {
                    return false;
                }
                if ((this.m_PublicInfo == null && obj.PublicInfo != null) || (this.m_PublicInfo != null && obj.PublicInfo == null))
                {
                    return false;
                }
                if ((this.m_PublicInfo != null && obj.PublicInfo != null) && (!obj.PublicInfo.Equals(this.m_PublicInfo)))
                {
                    return false;
                }
                // This is reached only after all seven fields matched.
                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>認証設定を取得、または設定します。</para>
        /// </summary>
        public string AuthSetting
        {
            // All string properties store and return values as given; their allowed values are not
            // enforced here.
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
            // The getter returns the stored list itself, not a copy, so an Add or RemoveAt made
            // through it changes this instance.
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
