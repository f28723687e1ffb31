/*
 * Holds the browser part of a browser application's settings as typed values and converts it to
 * and from the string-based BrowserInfo detail setting. ToBrowserInfo() writes numbers and enums
 * as decimal strings. For each of the primary and secondary pages, it writes either a local file
 * URL built from the folder ID and a content name, or the text of a remote Uri. The overload
 * taking a BrowserInfo reads those strings back. It overwrites only fields whose source value is
 * present, so earlier values and the constructor defaults survive for anything missing.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	///	<summary>
	///	<para><paramref name="class"/> BrowserSettingInfo クラスはブラウザアプリケーションのブラウザ設定情報を表すクラスです。</para>
	///	</summary>
	public class BrowserSettingInfo
	{
		/// <summary>
		/// Used twice when writing: copied as the folder ID, and inserted as the folder segment of
		/// both local file URLs.
		/// </summary>
		private string m_FolderID;
		private int m_TimeOut;
		/// <summary>
		/// Written as the enum's integer value in decimal, and cast back from that integer when
		/// read.
		/// </summary>
		private CookieType m_Cookie;
		private bool m_EnableLocalAccess;
		private bool m_EnableSecondaryLocalAccess;
		private string m_LocalContents;
		private string m_SecondaryLocalContents;
		private Uri m_URL;
		private Uri m_SecondaryURL;
		private bool m_DisplayStatusBar;
		private bool m_CacheFunctionUsage;


		///	<summary>
		///	<para>BrowserSettingInfo の新しいインスタンスを初期化します。</para>
		///	</summary>
		public BrowserSettingInfo()
		{
			// The timeout starts at 120 and caching is on. Every other flag starts off, and both
			// Uri fields stay null, so ToBrowserInfo() writes no remote URLs until they are set.
			m_FolderID = string.Empty;
			m_Cookie = CookieType.Disable;
			m_EnableLocalAccess = false;
			m_EnableSecondaryLocalAccess = false;
			m_LocalContents = string.Empty;
			m_SecondaryLocalContents = string.Empty;
			m_DisplayStatusBar = false;
			m_TimeOut = 120;
			m_CacheFunctionUsage = true;
		}

		///	<summary>
		///	<para>インスタンス変数の値から詳細設定クラスのインスタンスを取得します。</para>
		///	<list type="table">
		///	<item><term>メソッド戻り値</term><description>GeneralBrowserApplicationInfoクラスのプロパティをBrowserInfoクラスに変換したBrowserInfoクラスのインスタンス
		///	</description>
		///	</item>
		///	</list>
		///	<para><paramref name="let "/> クッキーの有効/無効設定を表す型：<para><paramref name="type"/>CookieType Enable：クッキーを有効にする
		///	</para><para><paramref name="type"/>CookieType Disable：クッキーを無効にする
		///	</para></para><para><paramref name="let "/> ブラウザの設定情報を表す詳細設定クラス：<para><paramref name="class"/>BrowserInfo </para></para>
		///	</summary>
		///	<returns>
		///	<para>GeneralBrowserApplicationInfoクラスのプロパティをBrowserInfoクラスに変換したBrowserInfoクラスのインスタンス</para>
		///	</returns>
		public BrowserInfo ToBrowserInfo()
		{
			BrowserInfo detailSetting = new BrowserInfo();
			detailSetting.FolderID = m_FolderID;
			detailSetting.TimeOut = m_TimeOut.ToString();
			detailSetting.Cookie = ((Int32)m_Cookie).ToString();
			// The flag alone picks the source of the primary URL: when it is set, URL is ignored
			// even if it is not null; when it is clear, LocalContents is ignored.
			if( m_EnableLocalAccess )
			{
				if (!string.IsNullOrEmpty(m_FolderID) && !string.IsNullOrEmpty(m_LocalContents))
				{
					detailSetting.PrimaryURL = string.Format("file:///Browser/Application/{0}/{1}",
							m_FolderID, m_LocalContents);
				}
			}
			else
			{
				if (m_URL != null)
				{
					// OriginalString returns the exact text the Uri was created from, not a
					// normalised form.
					detailSetting.PrimaryURL = m_URL.OriginalString;
				}
			}
			// Same choice as for the primary page, using the secondary flag, contents and Uri but
			// the shared folder ID.
			if (m_EnableSecondaryLocalAccess)
			{
				if (!string.IsNullOrEmpty(m_FolderID) && !string.IsNullOrEmpty(m_SecondaryLocalContents))
				{
					detailSetting.SecondaryURL = string.Format("file:///Browser/Application/{0}/{1}",
							m_FolderID, m_SecondaryLocalContents);
				}
			}
			else
			{
				if (m_SecondaryURL != null)
				{
					detailSetting.SecondaryURL = m_SecondaryURL.OriginalString;
				}
			}
			// A new StatusBarSetting is always created, so the returned BrowserInfo always carries
			// one.
			detailSetting.StatusBarSetting = new StatusBarSetting();
			detailSetting.StatusBarSetting.Type = OAPConvert.OFFON(m_DisplayStatusBar);
			detailSetting.CacheFunctionUsageSetting = OAPConvert.OFFON(m_CacheFunctionUsage);
			return detailSetting;
		}

		///	<summary>
		///	<para>BrowserInfoクラスの値からBrowserSettingInfoクラスの値を設定します。</para>
		///	<list type="table">
		///	<item><term></term><description>なし
		///	</description>
		///	</item>
		///	</list>
		///	</summary>
		///	<param name="source">
		///	<para>ブラウザアプリケーションのブラウザ設定情報を表す詳細設定情報クラス</para>
		///	</param>
		///	<exception cref="System.ArgumentNullException">
		///	<para></para>
		///	</exception>
		public void ToBrowserInfo(BrowserInfo source)
		{
			// Only a null source throws; every other missing value is skipped instead.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			if (source.FolderID != null)
			{
				m_FolderID = source.FolderID;
			}
			if (source.TimeOut != null)
			{
				// Int32.Parse throws FormatException for non-numeric text and OverflowException
				// beyond the Int32 range. Fields assigned before the throw keep their new values.
				m_TimeOut = Int32.Parse(source.TimeOut);
			}
			if (source.Cookie != null)
			{
				m_Cookie = (CookieType)Int32.Parse(source.Cookie);
			}
			if( !string.IsNullOrEmpty(source.PrimaryURL) )
			{
				if( source.PrimaryURL.Contains("file:///") )
				{
					// The local-access flags are only ever set here, never cleared, so a flag that
					// is already true stays true when the source holds a remote URL.
					m_EnableLocalAccess = true;
					int startIndex = source.PrimaryURL.LastIndexOf("/");
					m_LocalContents = source.PrimaryURL.Substring(startIndex + 1);
				}
				else
				{
					// The Uri constructor throws UriFormatException for a string it cannot parse
					// as an absolute URI.
					m_URL = new Uri(source.PrimaryURL);
				}
			}
			if (!string.IsNullOrEmpty(source.SecondaryURL))
			{
				if (source.SecondaryURL.Contains("file:///"))
				{
					m_EnableSecondaryLocalAccess = true;
					int startIndex = source.SecondaryURL.LastIndexOf("/");
					m_SecondaryLocalContents = source.SecondaryURL.Substring(startIndex + 1);
				}
				else
				{
					m_SecondaryURL = new Uri(source.SecondaryURL);
				}
			}
			// Both the container and its Type must be present before the status bar flag is
			// overwritten.
			if (source.StatusBarSetting != null && source.StatusBarSetting.Type != null)
			{
				m_DisplayStatusBar = OAPConvert.OFFON(source.StatusBarSetting.Type);
			}
			if (source.CacheFunctionUsageSetting != null)
			{
				m_CacheFunctionUsage = OAPConvert.OFFON(source.CacheFunctionUsageSetting);
			}
		}

		/// <summary>
		/// <para>FolderID が設定 / 取得されます。</para>
		/// <para>ブラウザのフォルダID(任意文字列)</para>
		/// </summary>
		public string FolderID
		{
			get { return m_FolderID; }
			set { m_FolderID = value; }
		}
		/// <summary>
		/// <para>タイムアウト時間(秒)、1～999</para>
		/// </summary>
		public int TimeOut
		{
			get { return m_TimeOut; }
			set { m_TimeOut = value; }
		}
		/// <summary>
		/// <para>クッキーの有効/無効情報</para>
		/// </summary>
		public CookieType Cookie
		{
			get { return m_Cookie; }
			set { m_Cookie = value; }
		}
		/// <summary>
		/// <para>プライマリ　ブラウザのローカル画面を有効にするかどうかのフラグ</para>
		/// </summary>
		public bool EnableLocalAccess
		{
			get { return m_EnableLocalAccess; }
			set { m_EnableLocalAccess = value; }
		}
		/// <summary>
		/// <para>セカンダリ　ブラウザのローカル画面を有効にするかどうかのフラグ</para>
		/// </summary>
		public bool EnableSecondaryLocalAccess
		{
			get { return m_EnableSecondaryLocalAccess; }
			set { m_EnableSecondaryLocalAccess = value; }
		}
		/// <summary>
		/// <para>プライマリ　ローカル画面の設定のコンテンツ情報</para>
		/// </summary>
		public string LocalContents
		{
			get { return m_LocalContents; }
			set { m_LocalContents = value; }
		}
		/// <summary>
		/// <para>セカンダリ　ローカル画面の設定のコンテンツ情報</para>
		/// </summary>
		public string SecondaryLocalContents
		{
			get { return m_SecondaryLocalContents; }
			set { m_SecondaryLocalContents = value; }
		}
		/// <summary>
		/// <para>プライマリ　設定画面のURL情報</para>
		/// </summary>
		public Uri URL
		{
			get { return m_URL; }
			set { m_URL = value; }
		}
		/// <summary>
		/// <para>セカンダリ　設定画面のURL情報</para>
		/// </summary>
		public Uri SecondaryURL
		{
			get { return m_SecondaryURL; }
			set { m_SecondaryURL = value; }
		}
		/// <summary>
		/// <para>ブラウザのステータスバーを表示するかの有無情報</para>
		/// </summary>
		public bool DisplayStatusBar
		{
			get { return m_DisplayStatusBar; }
			set { m_DisplayStatusBar = value; }
		}
		/// <summary>
		/// <para>ブラウザのキャッシュを使用するか否かのフラグ。デフォルト値はtrue。</para>
		/// </summary>
		public bool CacheFunctionUsage
		{
			get { return m_CacheFunctionUsage; }
			set { m_CacheFunctionUsage = value; }
		}


	}
}
