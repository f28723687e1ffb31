/*
 * Describes how a browser is launched: a URL, a timeout, toolbar and status bar settings, and two
 * flags held as strings. Clone deep-copies the two nested setting objects through their own Clone
 * methods and shares the four strings, which is enough because strings are immutable. Equals walks
 * the six members in declaration order, counts null on both sides as a match, and delegates the
 * nested settings to their own Equals. Because the nested settings are cloned, changing the
 * toolbar or status bar of a copy leaves the source unchanged.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// ブラウザ起動クラス
    /// </summary>
    public class BrowserLauncher
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserLauncher()
        {
            // A new instance has no toolbar or status bar setting until one is assigned. Clone and
            // Equals both accept that null.
            m_ToolBarSetting = null;
            m_StatusBarSetting = null;
        }


        // クローン作成メソッド
        public BrowserLauncher Clone()
        {
            var browserLauncher = new BrowserLauncher();

            // TimeOut is stored as text, so the copy keeps the exact string. For example, "30"
            // stays "30" and is not parsed.
            browserLauncher.m_URL = m_URL;
            browserLauncher.m_TimeOut = m_TimeOut;
            // A nested object is cloned only when it is present. A null in the source leaves the
            // copy's field null, so the copy still compares equal under Equals.
            if (null != m_ToolBarSetting)
            {
                browserLauncher.m_ToolBarSetting = m_ToolBarSetting.Clone();
            }
            if (null != m_StatusBarSetting)
            {
                browserLauncher.m_StatusBarSetting = m_StatusBarSetting.Clone();
            }
            // These flags hold strings such as "true" or "false" and are copied by reference.
            browserLauncher.m_BrowserFunctionLimitationSetting = m_BrowserFunctionLimitationSetting;
            browserLauncher.m_CacheFunctionUsageSetting = m_CacheFunctionUsageSetting;

            return browserLauncher;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(BrowserLauncher obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(BrowserLauncher)
                if ((null == m_URL && null != obj.URL) ||
                    (null != m_URL && null == obj.URL))
                {
                    // Exactly one side has a null URL. Null on both sides falls through as a
                    // match.
                    return false;
                }
                else if ((null != m_URL && null != obj.URL) &&
                         (!obj.URL.Equals(m_URL)))
                {
                    return false;
                }
                // TimeOut is compared as text, so "30" and "030" are unequal even though they name
                // the same number.
                if ((null == m_TimeOut && null != obj.TimeOut) ||
                    (null != m_TimeOut && null == obj.TimeOut))
                {
                    return false;
                }
                else if ((null != m_TimeOut && null != obj.TimeOut) &&
                         (!obj.TimeOut.Equals(m_TimeOut)))
                {
                    return false;
                }
                // For the nested settings, the argument's ToolBarSetting.Equals is called with
                // this instance's value, so the result depends on that type's comparison.
                if ((null == m_ToolBarSetting && null != obj.ToolBarSetting) ||
                    (null != m_ToolBarSetting && null == obj.ToolBarSetting))
                {
                    return false;
                }
                else if ((null != m_ToolBarSetting && null != obj.ToolBarSetting) &&
                         (!obj.ToolBarSetting.Equals(m_ToolBarSetting)))
                {
                    return false;
                }
                if ((null == m_StatusBarSetting && null != obj.StatusBarSetting) ||
                    (null != m_StatusBarSetting && null == obj.StatusBarSetting))
                {
                    return false;
                }
                else if ((null != m_StatusBarSetting && null != obj.StatusBarSetting) &&
                         (!obj.StatusBarSetting.Equals(m_StatusBarSetting)))
                {
                    return false;
                }
                // The flags are compared with ordinal, case-sensitive string equality, so "true"
                // and "True" are unequal.
                if ((null == m_BrowserFunctionLimitationSetting && null != obj.BrowserFunctionLimitationSetting) ||
                    (null != m_BrowserFunctionLimitationSetting && null == obj.BrowserFunctionLimitationSetting))
                {
                    return false;
                }
                else if ((null != m_BrowserFunctionLimitationSetting && null != obj.BrowserFunctionLimitationSetting) &&
                         (!obj.BrowserFunctionLimitationSetting.Equals(m_BrowserFunctionLimitationSetting)))
                {
                    return false;
                }
                if ((null == m_CacheFunctionUsageSetting && null != obj.CacheFunctionUsageSetting) ||
                    (null != m_CacheFunctionUsageSetting && null == obj.CacheFunctionUsageSetting))
                {
                    return false;
                }
                else if ((null != m_CacheFunctionUsageSetting && null != obj.CacheFunctionUsageSetting) &&
                         (!obj.CacheFunctionUsageSetting.Equals(m_CacheFunctionUsageSetting)))
                {
                    return false;
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            // Reached only after all six members matched. This is an overload and does not replace
            // object.Equals(object).
            return true;
        }

        #region プロパティ
        private string m_URL;
        /// <summary>
        /// URL プロパティ
        /// </summary>
        public string URL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }

        private string m_TimeOut;
        /// <summary>
        /// タイムアウト時間プロパティ
        /// </summary>
        public string TimeOut
        {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }

        private ToolBarSetting m_ToolBarSetting;
        /// <summary>
        /// ツールバー設定プロパティ
        /// </summary>
        public ToolBarSetting ToolBarSetting
        {
            get { return m_ToolBarSetting; }
            set { m_ToolBarSetting = value; }
        }

        private StatusBarSetting m_StatusBarSetting;
        /// <summary>
        /// ステータスバー設定プロパティ
        /// </summary>
        public StatusBarSetting StatusBarSetting
        {
            get { return m_StatusBarSetting; }
            set { m_StatusBarSetting = value; }
        }

        /// <summary>
        /// The flag is held as a string, not a bool, so any text can be stored. Within this class
        /// only Clone and Equals read it.
        /// </summary>
        private string m_BrowserFunctionLimitationSetting;
        /// <summary>
        /// ブラウザ機能使用制限(渡される値："true","false")
        /// </summary>
        public string BrowserFunctionLimitationSetting
        {
            get { return m_BrowserFunctionLimitationSetting; }
            set { m_BrowserFunctionLimitationSetting = value; }
        }

        private string m_CacheFunctionUsageSetting;
        /// <summary>
        /// キャッシュ機能の使用有無（渡される値："true","false"）
        /// </summary>
        public string CacheFunctionUsageSetting
        {
            get { return m_CacheFunctionUsageSetting; }
            set { m_CacheFunctionUsageSetting = value; }
        }
        #endregion
    }
}
