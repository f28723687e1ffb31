/*
 * Groups five string settings and one nested StatusBarSetting. Clone copies the strings directly
 * and clones the nested object when it is present. Equals walks the fields in declaration order,
 * compares the strings ordinally and stops at the first difference. All values, the timeout
 * included, are kept as text, so nothing here checks or converts them.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// BrowserInfoNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class BrowserInfo
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// FolderID
		/// </summary>
        private string m_FolderID;
		/// <summary>
		/// TimeOut
		/// </summary>
        private string m_TimeOut;
		/// <summary>
		/// Cookie
		/// </summary>
        private string m_Cookie;
		/// <summary>
		/// PrimaryURL
		/// </summary>
        private string m_PrimaryURL;
		/// <summary>
		/// SecondaryURL
		/// </summary>
        private string m_SecondaryURL;
		/// <summary>
		/// StatusBarSetting
		/// </summary>
        private StatusBarSetting m_StatusBarSetting;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public BrowserInfo()
        	{
			// Only the nested object is set to null explicitly; the string fields already default
			// to null.
			m_StatusBarSetting = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BrowserInfo Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            BrowserInfo objReturn = new BrowserInfo();
            // The five strings are shared by reference, which is enough because strings are
            // immutable.
            objReturn.FolderID = this.m_FolderID;
            objReturn.TimeOut = this.m_TimeOut;
            objReturn.Cookie = this.m_Cookie;
            objReturn.PrimaryURL = this.m_PrimaryURL;
            objReturn.SecondaryURL = this.m_SecondaryURL;
            
            // With no StatusBarSetting, the copy's stays null too, so Equals between the two still
            // holds.
            if (m_StatusBarSetting != null)
            	{
				// The copy gets StatusBarSetting's own Clone result rather than the original
				// reference.
				objReturn.StatusBarSetting = m_StatusBarSetting.Clone();
				}
			return objReturn;
            }
        /// <summary>
        /// 比較
		/// 免責：いくつかの場合で値の同一性が考慮できていない場合があります。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>一致する場合はtrue</returns>
        #region 免責
        #endregion
        public bool Equals(BrowserInfo obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_FolderID == null) && (obj.FolderID != null) || (m_FolderID != null) && (obj.FolderID == null)) return false;
                // FolderID is checked first, and any mismatch returns false before later fields
                // are examined.
                if ((m_FolderID != null) && (obj.FolderID != null) && (!obj.FolderID.Equals(m_FolderID))) return false;
                // 文字列
                if ((m_TimeOut == null) && (obj.TimeOut != null) || (m_TimeOut != null) && (obj.TimeOut == null)) return false;
                // TimeOut is compared as text, so "30" and "030" differ even when they mean the
                // same number.
                if ((m_TimeOut != null) && (obj.TimeOut != null) && (!obj.TimeOut.Equals(m_TimeOut))) return false;
                // 文字列
                if ((m_Cookie == null) && (obj.Cookie != null) || (m_Cookie != null) && (obj.Cookie == null)) return false;
                // Cookie text must match exactly, case included.
                if ((m_Cookie != null) && (obj.Cookie != null) && (!obj.Cookie.Equals(m_Cookie))) return false;
                // 文字列
                if ((m_PrimaryURL == null) && (obj.PrimaryURL != null) || (m_PrimaryURL != null) && (obj.PrimaryURL == null)) return false;
                // URLs are compared character by character, so a trailing slash or a difference in
                // case makes them unequal.
                if ((m_PrimaryURL != null) && (obj.PrimaryURL != null) && (!obj.PrimaryURL.Equals(m_PrimaryURL))) return false;
                // 文字列
                if ((m_SecondaryURL == null) && (obj.SecondaryURL != null) || (m_SecondaryURL != null) && (obj.SecondaryURL == null)) return false;
                // SecondaryURL follows the same rule, and two nulls match.
                if ((m_SecondaryURL != null) && (obj.SecondaryURL != null) && (!obj.SecondaryURL.Equals(m_SecondaryURL))) return false;
                // StatusBarSetting set on only one side returns false.
                if ((m_StatusBarSetting == null) && (obj.StatusBarSetting != null) || (m_StatusBarSetting != null) && (obj.StatusBarSetting == null)) return false;
                // With both set, StatusBarSetting.Equals gives the answer.
                if ((m_StatusBarSetting != null) && (obj.StatusBarSetting != null) && (!obj.StatusBarSetting.Equals(m_StatusBarSetting))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Every field matched, for example all strings null and no StatusBarSetting on either
            // side.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// FolderID
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string FolderID
			{
            set
                {
				m_FolderID = value;
				}
            get
                {
                return m_FolderID;
				}
			}
        /// <summary>
        /// TimeOut
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string TimeOut
			{
            // Any text is accepted, including an empty or non-numeric value.
            set
                {
				m_TimeOut = value;
				}
            get
                {
                return m_TimeOut;
				}
			}
        /// <summary>
        /// Cookie
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string Cookie
			{
            set
                {
				m_Cookie = value;
				}
            get
                {
                return m_Cookie;
				}
			}
        /// <summary>
        /// PrimaryURL
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string PrimaryURL
			{
            // No format check is made on the URL.
            set
                {
				m_PrimaryURL = value;
				}
            get
                {
                return m_PrimaryURL;
				}
			}
        /// <summary>
        /// SecondaryURL
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string SecondaryURL
			{
            set
                {
				m_SecondaryURL = value;
				}
            get
                {
                return m_SecondaryURL;
				}
			}
        /// <summary>
        /// StatusBarSetting
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public StatusBarSetting StatusBarSetting
			{
            // The given reference is stored, so later changes to that object show up here.
            set
                {
				m_StatusBarSetting = value;
				}
            get
                {
                return m_StatusBarSetting;
				}
			}
		#endregion
		}
}
