/*
 * Writes SDK log lines at a threshold level chosen from an integer at construction, masking
 * sensitive text according to that level. The public constructors convert the integer with
 * ConvertLevel, which also sets the masking mode. They obtain an SDKWriter from SDKWriterManager
 * only when the level is not NoLog, then log the assembly name and version through Operational.
 * Each of OpenAPIMessage and Fatal through Trace compares the configured level with its own, turns
 * a null address or text into an empty string, and masks the text while the configured level is
 * below LOG_100. It then writes an SDKLogData line whose first argument equals the number that
 * selects that level in ConvertLevel. A failed write is reported through Error, and a failure
 * inside Error goes to ErrorWriter.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.Common.StringReplace;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// Loggerクラス
	/// </summary>
	public class Logger : LoggingAbstract 
    {
        /// <summary>
        /// Source name placed in every SDKLogData line built here.
        /// </summary>
        private const string BASELAYER_NAME = "SDKBaseLibrary";
    
		/// <summary>SDKライタークラス</summary>
		protected SDKWriter m_SDKWriter;

        /// <summary>端末IPアドレス</summary>
        private string m_HostIPAddress;
        /// <summary>端末PORT</summary>
        private int m_HostPort;

        #region "マスク文字列管理クラス"
        /// <summary>マスク文字列管理クラス</summary>
        private StringManager m_StringManager;
        /// <summary>マスク文字列管理クラス置換タイプ</summary>
        private ReplaceType m_ReplaceType;
        #endregion

        #region "初期化処理"
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private Logger()
        {
            // Left null when the level is NoLog, because the constructor then skips getting a
            // writer; every write sits behind a level check.
            m_SDKWriter = null;
            // The host address is looked up once, at construction; HostIPAddress can replace it
            // later.
            m_HostIPAddress = DnsUtil.GetHostIPAddress();
            m_HostPort = 0;
            // Safe starting values that the public constructors overwrite through ConvertLevel.
            m_Level = Level.NoLog;
            m_StringManager = new StringManager();
            m_ReplaceType = ReplaceType.None;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="folderPath">ログ出力先パス(SDKでフルパス指定をしないという前提)</param>
        /// <param name="outputType">ログ出力レベル</param>
        public Logger(string folderPath, int outputType):this(folderPath, outputType, 10)
        {
        }

		/// <summary>
		/// コンストラクタ
		/// </summary>
        /// <param name="folderPath">ログ出力先パス(SDKでフルパス指定をしないという前提)</param>
        /// <param name="outputType">ログ出力レベル</param>
        /// <param name="maxSize">ファイルサイズの最大値</param>
        public Logger(string folderPath, int outputType, long maxSize) : this()
		{
            // 出力レベルの変換
            m_Level = ConvertLevel(outputType);

            // 出力レベルが「出力しない」時は、SDKライターの生成を行わない
            if (m_Level != Level.NoLog)
            {
                // SDKライターを取得
                m_SDKWriter = SDKWriterManager.GetSDKWriter(folderPath, maxSize);

                // シリーズ名の設定
                AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
                // 起動時の環境情報をOperatinalログに記録する
                Operational("127.0.0.1", assemblyName.Name + "dll,AssemblyVersion=" + assemblyName.Version);
            }
        }

        /// <summary>
        /// 出力レベルの変換
        /// </summary>
        /// <param name="outputType">レベル値</param>
        /// <returns>ログ出力レベル</returns>
        private Level ConvertLevel(int outputType)
        {
            Level rtnLV = Level.NoLog;
            // Every value from 0 to 9, plus 100, has a case; 1 and any unlisted value, such as 10
            // or -1, leave NoLog.
            switch (outputType)
            {
                case 0:
                    rtnLV = Level.Operational;
                    break;
                case 1:
                    rtnLV = Level.NoLog;
                    break;
                case 2:
                    rtnLV = Level.OpenAPIMessage;
                    break;
                case 3:
                    rtnLV = Level.Fatal;
                    break;
                case 4:
                    rtnLV = Level.Error;
                    break;
                case 5:
                    rtnLV = Level.Warn;
                    break;
                case 6:
                    rtnLV = Level.Info;
                    break;
                case 7:
                    rtnLV = Level.Debug;
                    break;
                case 8:
                    rtnLV = Level.Trace;
                    break;
                case 9:
                    rtnLV = Level.LOG_9;
                    break;
                case 100:
                    rtnLV = Level.LOG_100;
                    break;
            }
            // マスク文字列管理クラスの置換タイプ設定
            if (rtnLV <= Level.Trace)
            {
                // Levels comparing at or below Trace mask passwords and custom values, and LOG_9
                // masks passwords only. Any other level, LOG_100 included, writes text unmasked.
                m_ReplaceType = ReplaceType.PasswordAndCustomValue;
            }
            else if (rtnLV == Level.LOG_9)
            {
                m_ReplaceType = ReplaceType.PasswordOnly;
            }
            else
            {
                m_ReplaceType = ReplaceType.None;
            }

            return rtnLV;
        }
        #endregion

        #region "ログ書き込み処理(PUBLIC)"

        /// <summary>
        /// Open API通信メッセージを記録する
        /// </summary>
        /// <param name="ipaddr">対象装置のIPAddress</param>
        /// <param name="comment">コメント(オプション:設定なし)</param>
        /// <param name="msgname">Open API命令名</param>
        /// <param name="header">HTTPヘッダの要素一覧</param>
        /// <param name="body">本文部</param>
        /// <param name="mime">MIMEタイプ</param>
        /// <remarks>OpenAPIMessageで使用する属性値(Soap)</remarks>
        public override void OpenAPIMessage(string ipaddr, string comment, string msgname, WebHeaderCollection header, string body, string mime)
        {
            try
            {
                // The message is written when the configured level compares at or above
                // OpenAPIMessage. The body is what gets masked here, not the comment, which is not
                // written at all. The line is tagged 2, the value ConvertLevel maps to
                // OpenAPIMessage.
                if (m_Level >= Level.OpenAPIMessage)
                {
                    // Headerの作成
                    if (ipaddr == null)
                    {
                        ipaddr = String.Empty;
                    }

                    if (msgname == null)
                    {
                        msgname = String.Empty;
                    }

                    // Body Messageの作成
                    if (body == null)
                    {
                        // A null body is logged as empty and skips masking.
                        body = String.Empty;
                    }
                    else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        body = m_StringManager.Replace(body, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(2, BASELAYER_NAME, ipaddr, new OpenAPIMessageDetails(msgname, body));
                    // ログ出力
                    m_SDKWriter.WriteLine(sdkLogData.ToString());
                }

            }
            catch (Exception ex)
            {
                // The write failure is reported at Error level, keeping the original address and
                // exception.
                Error(ipaddr, "Cannot write log.", ex);
            }
        }

		/// <summary>
		/// Fatalレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">コメント(オプション:設定なし)</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Fatal(string ipaddr, string comment, Exception exception)
		{
			try
			{
				// Written when the configured level compares at or above Fatal. The line is tagged
				// 3, the value ConvertLevel maps to Fatal.
				if (m_Level >= Level.Fatal)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					//Debug out
					if (comment == null)
					{
						comment = String.Empty;
					}
					else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        comment = m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(3, BASELAYER_NAME, ipaddr, new DefaultDetails(comment, exception));
                    // ログ出力
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}

		/// <summary>
		/// Errorレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">コメント(オプション:設定なし)</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Error(string ipaddr, string comment, Exception exception)
		{
			try
			{
				// Written when the configured level compares at or above Error, tagged 4 to match
				// ConvertLevel.
				if (m_Level >= Level.Error)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					//Debug out
					if (comment == null)
					{
						comment = String.Empty;
					}
					else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        comment = m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(4, BASELAYER_NAME, ipaddr, new DefaultDetails(comment, exception));
                    // ログ出力
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			//※ExceptionでエラーエラーのLogを出力すると無限ループ
			catch (Exception ex)			//2007/09/21エラーログ出力方法修正対応
			{
				// ErrorWriter receives the address and exception with no message name, the same
				// writer the exception-taking Operational overload uses.
				ErrorWriter.WriteLine(ipaddr, null, ex);
			}
		}

		/// <summary>
		/// Warningレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">コメント(オプション:設定なし)</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Warn(string ipaddr, string comment, Exception exception)
		{
			try
			{
				// Written when the configured level compares at or above Warn, tagged 5 to match
				// ConvertLevel.
				if (m_Level >= Level.Warn)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					//Debug out
					if (comment == null)
					{
						comment = String.Empty;
					}
					else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        comment = m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(5, BASELAYER_NAME, ipaddr, new DefaultDetails(comment, exception));
                    // ログ出力
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}

		/// <summary>
		/// Informationレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">コメント(オプション:設定なし)</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Info(string ipaddr, string comment, Exception exception)
		{
			try
			{
				// Written when the configured level compares at or above Info, tagged 6 to match
				// ConvertLevel.
				if (m_Level >= Level.Info)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					//Debug out
					if (comment == null)
					{
						comment = String.Empty;
					}
					else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        comment = m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(6, BASELAYER_NAME, ipaddr, new DefaultDetails(comment, exception));
                    // ログ出力
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}

		/// <summary>
		/// Debugレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">コメント(オプション:設定なし)</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Debug(string ipaddr, string comment, Exception exception)
		{
			try
			{
				// Written when the configured level compares at or above Debug, tagged 7 to match
				// ConvertLevel.
				if (m_Level >= Level.Debug)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					//Debug out
					if (comment == null)
					{
						comment = String.Empty;
					}
					else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        comment = m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(7, BASELAYER_NAME, ipaddr, new DefaultDetails(comment, exception));
                    // ログ出力
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}

		/// <summary>
		/// Traceレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">コメント(オプション:設定なし)</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Trace(string ipaddr, string comment, Exception exception)
		{
			try
			{
				// Written when the configured level compares at or above Trace, tagged 8 to match
				// ConvertLevel.
				if (m_Level >= Level.Trace)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					//Debug out
					if (comment == null)
					{
						comment = String.Empty;
					}
					else if (m_Level < Level.LOG_100)
                    {
                        // 置換タイプがNoneでない場合
                        comment = m_StringManager.Replace(comment, m_ReplaceType);
                    }

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(8, BASELAYER_NAME, ipaddr, new DefaultDetails(comment, exception));
                    // ログ出力
					m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}

		/// <summary>
		/// Operationalレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="messageName">運用ログのメッセージに格納される[MESSAGE_NAME]項目の値</param>
		/// <param name="exception">例外情報(オプション:設定なし)</param>
		public override void Operational(string ipaddr, string messageName, Exception exception)
		{
			try
			{
				// Uses equality, not a threshold: this writes only when outputType was 0, and the
				// entry goes to ErrorWriter rather than the SDK writer, without masking.
				if (m_Level == Level.Operational)
				{
					ErrorWriter.WriteLine(ipaddr, messageName, exception);
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}

		/// <summary>
		/// Operationalレベルのログ
		/// </summary>
		/// <param name="ipaddr">対象装置のIPアドレス</param>
		/// <param name="comment">運用ログに記述する任意のコメント</param>
		public override void Operational(string ipaddr, string comment)
		{
			try
			{
				// Also fires only at exactly Operational level. The comment goes out unmasked,
				// tagged 0, as the message name of an OpenAPIMessageDetails with no body. The
				// constructor's startup line comes through here.
				if (m_Level == Level.Operational)
				{
					if (ipaddr == null)
					{
						ipaddr = String.Empty;
					}
					if (comment == null)
					{
						comment = String.Empty;
					}

                    // ログデータの作成
                    SDKLogData sdkLogData = new SDKLogData(0, BASELAYER_NAME, ipaddr, new OpenAPIMessageDetails(comment, null));
                    // ログ出力
                    m_SDKWriter.WriteLine(sdkLogData.ToString());
				}
			}
			catch (Exception ex)
			{
				Error(ipaddr, "Cannot write log.", ex);
			}
		}
        #endregion

        /// <summary>
        /// 端末IP アドレスを取得
        /// </summary>
        public string HostIPAddress
        {
            set
            {
                // Overwrites the address DnsUtil supplied at construction.
                m_HostIPAddress = value;
            }

            get
            {
                return m_HostIPAddress;
            }
        }

        /// <summary>
        /// 端末PORT番号を取得
        /// </summary>
        public int HostPort
        {
            set
            {
                // Holds 0 until a value is set here.
                m_HostPort = value;
            }

            get
            {
                return m_HostPort;
            }
        }


    }
}
