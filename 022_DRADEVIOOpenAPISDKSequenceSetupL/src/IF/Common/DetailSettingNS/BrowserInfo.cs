/*
 * Holds browser detail settings as strings (folder ID, timeout, cookie, primary and secondary
 * URLs, cache usage) plus an optional StatusBarSetting, with Clone and a field-by-field Equals.
 * Clone copies the string references and deep-copies StatusBarSetting through its own Clone.
 * Equals walks the seven fields in order, returns false at the first mismatch, and treats null as
 * equal only to null. The parameterized constructor sets five strings; Cookie and StatusBarSetting
 * must be assigned through properties.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 詳細設定-ブラウザ情報クラス
    /// </summary>
    public class BrowserInfo
    {
        /// <summary>
        /// ホルダーID
        /// </summary>
        private string m_FolderID;

        /// <summary>
        /// 操作終了時のタイム アウト
        /// </summary>
        private string m_TimeOut;

        /// <summary>
        /// CookieID
        /// </summary>
        private string m_Cookie;

        /// <summary>
        /// プライマリURL情報
        /// </summary>
        private string m_PrimaryURL;

        /// <summary>
        /// セカンダリURL情報
        /// </summary>
        private string m_SecondaryURL;

        /// <summary>
        /// ステータスバーの表示設定
        /// </summary>
        private StatusBarSetting m_StatusBarSetting;

        /// <summary>
        /// キャッシュ機能の使用設定
        /// </summary>
        private string m_CacheFunctionUsageSetting;

        /// <summary>
        /// デフォルトコンストラクタ
        /// <returns>なし</returns>
        /// </summary>
        public BrowserInfo()
        {
            // All fields start null, including the strings, which get their default value.
            m_StatusBarSetting = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderID">ホルダーID</param>
        /// <param name="timeOut">操作終了時のタイム アウト</param>
        /// <param name="primaryURL">プライマリURL情報</param>
        /// <param name="secondaryURL">セカンダリURL情報</param>
        /// <param name="cacheFunctionUsageSetting">キャッシュ機能の使用設定</param>
        public BrowserInfo(
            string folderID,
            string timeOut,
            string primaryURL,
            string secondaryURL,
            string cacheFunctionUsageSetting
        )
        {
            // Cookie and StatusBarSetting are not parameters, so after this constructor they stay
            // null.
            m_FolderID = folderID;
            m_TimeOut = timeOut;
            m_PrimaryURL = primaryURL;
            m_SecondaryURL = secondaryURL;
            m_CacheFunctionUsageSetting = cacheFunctionUsageSetting;
        }

        /// <summary>
        /// クローン生成
        /// </summary>
        /// <returns>BrowserInfoクラス</returns>
        public BrowserInfo Clone()
        {
            // The new instance starts with a null StatusBarSetting. It stays null below when the
            // source has none.
            BrowserInfo temp = new BrowserInfo();
            temp.FolderID = this.m_FolderID;
            temp.TimeOut = this.m_TimeOut;
            // Cookie is copied even though no constructor sets it, so a cookie assigned through
            // the property survives cloning.
            temp.Cookie = this.m_Cookie;
            temp.PrimaryURL = this.m_PrimaryURL;
            temp.SecondaryURL = this.m_SecondaryURL;
            // Only a non-null StatusBarSetting is cloned. This gives the copy its own instance, so
            // editing one object's status bar leaves the other's unchanged.
            if (this.m_StatusBarSetting != null)
            {
                temp.StatusBarSetting = this.m_StatusBarSetting.Clone();
            }
            temp.CacheFunctionUsageSetting = this.m_CacheFunctionUsageSetting;

            return temp;
        }

        /// <summary>
        /// 内容一致比較処理
        /// </summary>
        /// <param name="obj">BrowserInfoクラス</param>
        /// <returns>true:一致、false：不一致</returns>
        public bool Equals(BrowserInfo obj)
        {
            // A null argument returns false at the end without checking any field.
            if (obj != null)
            {
                // Each field uses two checks. The first returns false when exactly one side is
                // null. The second compares the strings only when both are set. Two nulls let the
                // loop of checks move on to the next field.
                if ((m_FolderID == null && obj.FolderID != null) ||
                     (m_FolderID != null && obj.FolderID == null))
                {
                    return false;
                }
                if ((m_FolderID != null && obj.FolderID != null) && !obj.FolderID.Equals(m_FolderID))
                {
                    return false;
                }
                if ((m_TimeOut == null && obj.TimeOut != null) ||
                     (m_TimeOut != null && obj.TimeOut == null))
                {
                    return false;
                }
                // The timeout is compared as text, ordinally and case-sensitively. "30" against
                // "030" is a mismatch even though both read as the same number.
                if ((m_TimeOut != null && obj.TimeOut != null) && !obj.TimeOut.Equals(m_TimeOut))
                {
                    return false;
                }
                if ((m_Cookie == null && obj.Cookie != null) ||
                     (m_Cookie != null && obj.Cookie == null))
                {
                    return false;
                }
                if ((m_Cookie != null && obj.Cookie != null) && !obj.Cookie.Equals(m_Cookie))
                {
                    return false;
                }
                if ((m_PrimaryURL == null && obj.PrimaryURL != null) ||
                     (m_PrimaryURL != null && obj.PrimaryURL == null))
                {
                    return false;
                }
                // URLs are also compared as exact text, so the same address written with different
                // letter case counts as different.
                if ((m_PrimaryURL != null && obj.PrimaryURL != null) && !obj.PrimaryURL.Equals(m_PrimaryURL))
                {
                    return false;
                }
                if ((m_SecondaryURL == null && obj.SecondaryURL != null) ||
                     (m_SecondaryURL != null && obj.SecondaryURL == null))
                {
                    return false;
                }
                if ((m_SecondaryURL != null && obj.SecondaryURL != null) && !obj.SecondaryURL.Equals(m_SecondaryURL))
                {
                    return false;
                }
                if ((m_StatusBarSetting == null && obj.StatusBarSetting != null) ||
                     (m_StatusBarSetting != null && obj.StatusBarSetting == null))
                {
                    return false;
                }
                // StatusBarSetting equality is delegated to its own Equals, called on the other
                // object's instance with this object's instance as the argument.
                if ((m_StatusBarSetting != null && obj.StatusBarSetting != null) && !obj.StatusBarSetting.Equals(m_StatusBarSetting))
                {
                    return false;
                }
                if ((m_CacheFunctionUsageSetting == null && obj.CacheFunctionUsageSetting != null) ||
                     (m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting == null))
                {
                    return false;
                }
                if ((m_CacheFunctionUsageSetting != null && obj.CacheFunctionUsageSetting != null) && !obj.CacheFunctionUsageSetting.Equals(m_CacheFunctionUsageSetting))
                {
                    return false;
                }
                // Reached only when all seven fields matched, with any nulls on the same fields on
                // both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ホルダーID
        /// </summary>
        public string FolderID
        {
            set { m_FolderID = value; }
            get { return m_FolderID; }
        }

        /// <summary>
        /// 操作終了時のタイム アウト
        /// </summary>
        public string TimeOut
        {
            set { m_TimeOut = value; }
            get { return m_TimeOut; }
        }

        /// <summary>
        /// CookieID
        /// </summary>
        public string Cookie
        {
            set { m_Cookie = value; }
            get { return m_Cookie; }
        }

        /// <summary>
        /// プライマリURL情報
        /// </summary>
        public string PrimaryURL
        {
            set { m_PrimaryURL = value; }
            get { return m_PrimaryURL; }
        }

        /// <summary>
        /// セカンダリURL情報
        /// </summary>
        public string SecondaryURL
        {
            set { m_SecondaryURL = value; }
            get { return m_SecondaryURL; }
        }

        /// <summary>
        /// ステータスバーの表示設定
        /// </summary>
        public StatusBarSetting StatusBarSetting
        {
            // The setter stores the caller's reference without copying. Changes made through that
            // reference show up here until Clone is used.
            set { m_StatusBarSetting = value; }
            get { return m_StatusBarSetting; }
        }

        /// <summary>
        /// キャッシュ機能の使用設定
        /// </summary>
        public string CacheFunctionUsageSetting
        {
            // The value is held as raw text. This class places no rule on which strings are
            // accepted.
            set { m_CacheFunctionUsageSetting = value; }
            get { return m_CacheFunctionUsageSetting; }
        }
    }
}
