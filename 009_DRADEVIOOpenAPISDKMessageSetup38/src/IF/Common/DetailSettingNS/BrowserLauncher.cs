/*
 * Carries the settings for a browser-launch message: a start URL and a timeout as strings, plus
 * optional tool bar and status bar setting objects. Clone copies the two strings by reference,
 * which is enough because strings are immutable, and copies each setting object through its own
 * Clone only when it is present. Equals walks the four members in declaration order and returns
 * false at the first mismatch, treating null as equal only to null.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// [ブラウザが起動]へメッセージ設定する情報
    /// </summary>
    public class BrowserLauncher
    {
        #region メンバ変数定義
        /// <summary>
        /// 起動時表示URL
        /// </summary>
        private string m_URL;
        /// <summary>
        /// 自動切断時間
        /// </summary>
        private string m_TimeOut;
        /// <summary>
        /// ツールバー表示設定
        /// </summary>
        private ToolBarSetting m_ToolBarSetting;
        /// <summary>
        /// ステータスバー設定
        /// </summary>
        private StatusBarSetting m_StatusBarSetting;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// URL and TimeOut are stored exactly as given, with no parsing or range check, so any text
        /// or null is accepted.
        /// </summary>
        public string URL
        {
            get
            {
                return m_URL;
            }
            set
            {
                m_URL = value;
            }
        }
        public string TimeOut
        {
            get
            {
                return m_TimeOut;
            }
            set
            {
                m_TimeOut = value;
            }
        }
        /// <summary>
        /// No XmlElement attribute is set, so XmlSerializer names the child element after the
        /// property.
        /// </summary>
        public ToolBarSetting ToolBarSetting
        {
            get
            {
                return m_ToolBarSetting;
            }
            set
            {
                m_ToolBarSetting = value;
            }
        }
        public StatusBarSetting StatusBarSetting
        {
            get
            {
                return m_StatusBarSetting;
            }
            set
            {
                m_StatusBarSetting = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserLauncher()
        {
            // メンバ変数の初期化
            m_ToolBarSetting = null;
            // URL and TimeOut are not set here and start as null, the default for string fields.
            m_StatusBarSetting = null;
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public BrowserLauncher Clone()
        {
            //戻り値の初期化
            BrowserLauncher ret = new BrowserLauncher();

            //引数より内容をセット
            // 起動時表示URL
            ret.URL = this.m_URL;
            // 自動切断時間
            ret.TimeOut = this.m_TimeOut;
            // ツールバー表示設定
            if (m_ToolBarSetting != null)
            {
                // Only a non-null setting is cloned. A null one stays null in the copy because the
                // new object's constructor already set it to null.
                ret.ToolBarSetting = m_ToolBarSetting.Clone();
            }
            // ステータスバー設定
            if (m_StatusBarSetting != null)
            {
                // The status bar setting follows the same rule, so a null source member never has
                // Clone called on it.
                ret.StatusBarSetting = m_StatusBarSetting.Clone();
            }

            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(BrowserLauncher obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                // A null argument counts as unequal.
                return false;
            }

            // 持つ変数が等しいか確認
            // 起動時表示URL
            if ((this.m_URL == null && obj.URL != null) ||
                (this.m_URL != null && obj.URL == null))
            {
                return false;
            }
            else if ((this.m_URL != null && obj.URL != null) &&
                (!obj.URL.Equals(this.m_URL)))
            {
                // String.Equals(string) compares ordinally and case-sensitively, so "ABC" and
                // "abc" differ.
                return false;
            }
            // 自動切断時間
            if ((this.m_TimeOut == null && obj.TimeOut != null) ||
                (this.m_TimeOut != null && obj.TimeOut == null))
            {
                return false;
            }
            else if ((this.m_TimeOut != null && obj.TimeOut != null) &&
                (!obj.TimeOut.Equals(this.m_TimeOut)))
            {
                // TimeOut is compared as text, so "30" and "030" count as different even if they
                // denote the same time.
                return false;
            }
            // ツールバー表示設定
            if ((this.m_ToolBarSetting == null && obj.ToolBarSetting != null) ||
                (this.m_ToolBarSetting != null && obj.ToolBarSetting == null))
            {
                // One tool bar setting present while the other is absent makes the objects
                // unequal.
                return false;
            }

            if ((this.m_ToolBarSetting != null && obj.ToolBarSetting != null) &&
                (!obj.ToolBarSetting.Equals(this.m_ToolBarSetting)))
            {
                // When both are present, the result comes from ToolBarSetting.Equals, invoked on
                // obj's member with this one as the argument.
                return false;
            }
            // ステータスバー設定
            if ((this.m_StatusBarSetting == null && obj.StatusBarSetting != null) ||
                (this.m_StatusBarSetting != null && obj.StatusBarSetting == null))
            {
                return false;
            }

            if ((this.m_StatusBarSetting != null && obj.StatusBarSetting != null) &&
                (!obj.StatusBarSetting.Equals(this.m_StatusBarSetting)))
            {
                // The status bar setting is checked last, only after URL, TimeOut and the tool bar
                // have matched.
                return false;
            }

            // True only when all four members are either both null or equal.
            return true;
        }


    }
}
