/*
 * Holds browser display settings and converts them to and from a BrowserInfo record whose fields
 * are all strings. ToBrowserInfo writes the timeout as decimal text, the cookie enum as its
 * underlying number, each screen's file name as a file URL built from the folder ID, and the
 * status-bar flag as "2" or "1". Parse reads each of these back. Both constructors switch the
 * status bar on, so it stays on unless a setter or Parse turns it off.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class AuthBrowserInfoSetting
    {
        private string m_FolderID;

        private int m_Timeout;

        private CookieType m_Cookie;

        private string m_PrimaryLocalContents;

        private string m_SecondaryLocalContents;

        private bool m_EnableStatusBar;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthBrowserInfoSetting()
        {
            // With no arguments, the folder ID and both file names stay null, and ToBrowserInfo
            // then formats them as empty text inside the URLs.
            this.Cookie = CookieType.Confirmation;
            this.m_Timeout = 20;
            this.m_EnableStatusBar = true;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderID">アプリケーション・ローカルコンテンツを含むフォルダのID</param>
        /// <param name="timeout">OpenAPIプロトコルに従う機器が通信を行うタイムアウト時間</param>
        /// <param name="cookei">Cookieの使用方法</param>
        /// <param name="primaryLocalContents">画面1の本体提供コンテンツが提供するファイル名</param>
        /// <param name="secondaryLocalContents">画面2の本体提供コンテンツが提供するファイル名</param>
        public AuthBrowserInfoSetting(string folderID, int timeout, CookieType cookei, string primaryLocalContents, string secondaryLocalContents)
        {
            m_FolderID = folderID;
            m_Timeout = timeout;
            this.Cookie = cookei;
            m_PrimaryLocalContents = primaryLocalContents;
            m_SecondaryLocalContents = secondaryLocalContents;
            this.m_EnableStatusBar = true;
        }

        /// <summary>
        /// このインスタンスの設定値で初期化された BrowserInfo を生成する
        /// </summary>
        /// <returns>このインスタンスの設定値を元に作成された BrowserInfo </returns>
        public BrowserInfo ToBrowserInfo()
        {
            BrowserInfo browserInfo = new BrowserInfo();
            browserInfo.FolderID = this.m_FolderID;
            // Parse reads this text back with Int32.Parse, which throws on null or non-numeric
            // text.
            browserInfo.TimeOut = this.m_Timeout.ToString();
            // The enum is stored as its numeric value, and Parse casts that number straight back
            // to CookieType.
            browserInfo.Cookie = ((int)this.m_Cookie).ToString();
            // Example: folder ID "A1" and file "main.html" give a URL ending in "/A1/main.html",
            // from which Parse keeps only "main.html".
            browserInfo.PrimaryURL = String.Format("file:///Browser/Application/{0}/{1}", this.m_FolderID, this.m_PrimaryLocalContents);
            browserInfo.SecondaryURL = String.Format("file:///Browser/Application/{0}/{1}", this.m_FolderID, this.m_SecondaryLocalContents);
            browserInfo.StatusBarSetting = new StatusBarSetting();
            // true writes "2" and false writes "1"; Parse treats only "2" as true.
            browserInfo.StatusBarSetting.Type = this.m_EnableStatusBar ? "2" : "1";
            return browserInfo;
        }

        /// <summary>
        /// 指定した BrowserInfo をキーワード引数に従って値を設定する
        /// </summary>
        /// <param name="source">設定する値を参照する BrowserInfo</param>
        public void Parse(BrowserInfo source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // FolderID is read from its own field, not from the URLs, so the folder part of each
            // URL is discarded on read.
            m_FolderID = source.FolderID;
            m_Timeout = Int32.Parse(source.TimeOut);
            m_Cookie = (CookieType)Int32.Parse(source.Cookie);
            // Only the text after the last slash is kept, so a file name that itself contains a
            // slash comes back as its last segment only. With no slash in the URL, the previous
            // file name is left unchanged.
            int index = source.PrimaryURL.LastIndexOf("/");
            if (index >= 0)
            {
                m_PrimaryLocalContents = source.PrimaryURL.Substring(index + 1);
            }
            index = source.SecondaryURL.LastIndexOf("/");
            if (index >= 0)
            {
                m_SecondaryLocalContents = source.SecondaryURL.Substring(index + 1);
            }
            // A missing status-bar record counts as enabled, matching the constructors' default,
            // while a present record with any type other than "2" counts as disabled.
            if (source.StatusBarSetting != null)
            {
                this.m_EnableStatusBar = source.StatusBarSetting.Type == "2";
            }
            else
            {
                this.m_EnableStatusBar = true;
            }
        }

        /// <summary>
        /// アプリケーション・ローカルコンテンツを含むフォルダのID
        /// </summary>
        public string FolderID
        {
            get
            {
                return m_FolderID;
            }
            set
            {
                m_FolderID = value;
            }
        }

        /// <summary>
        /// OpenAPIプロトコルに従う機器が通信を行うタイムアウト時間
        /// </summary>
        public int Timeout
        {
            get
            {
                return m_Timeout;
            }
            set
            {
                m_Timeout = value;
            }
        }

        /// <summary>
        /// Cookieの使用方法
        /// </summary>
        public CookieType Cookie
        {
            get
            {
                return m_Cookie;
            }
            set
            {
                m_Cookie = value;
            }
        }

        /// <summary>
        /// 画面1の本体提供コンテンツが提供するファイル名
        /// </summary>
        public string PrimaryLocalContents
        {
            get
            {
                return m_PrimaryLocalContents;
            }
            set
            {
                m_PrimaryLocalContents = value;
            }
        }

        /// <summary>
        /// 画面2の本体提供コンテンツが提供するファイル名
        /// </summary>
        public string SecondaryLocalContents
        {
            get
            {
                return m_SecondaryLocalContents;
            }
            set
            {
                m_SecondaryLocalContents = value;
            }
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        public bool EnableStatusBar
        {
            get
            {
                return m_EnableStatusBar;
            }
            set
            {
                m_EnableStatusBar = value;
            }
        }
    }
}
