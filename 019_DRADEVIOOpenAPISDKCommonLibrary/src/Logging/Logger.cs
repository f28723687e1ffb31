/*
 * Writes the SDK's log lines, filtered by a configured level and with passwords masked. The
 * constructors take the level, folder and size limit from their arguments or, when a log
 * configuration file was loaded, from SDKServicePointManager. They obtain a writer from
 * SDKWriterManager only when the level is not None. Each log method compares its own level with
 * the configured one, turns null inputs into empty strings, masks the text unless the level is
 * NoPassword or above, wraps it in SDKLogData and writes its string form. Failures inside a log
 * method are caught there.
 */
using System;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.StringReplace;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// ログクラスです。
	/// </summary>
	public class Logger : LoggingAbstract, IDisposable
	{
		/// <summary>
		/// This is null when the level is None, so every method that writes through it must return
		/// before use in that case.
		/// </summary>
		private SDKWriter m_SDKWriter;
		private int m_MaxFileSize;
		private string m_OutputDirectory;
		/// <summary>
		/// ライブラリ名称を設定/取得します。
		/// </summary>
		private string m_LibraryName;
		/// <summary>
		/// ホストのIPアドレスを設定/取得します。
		/// </summary>
		private string m_HostIPAddress;
		/// <summary>
		/// ホストのポート番号を設定/取得します。
		/// </summary>
		private int m_HostPort;
		private StringManager m_StringManager;
		/// <summary>
		/// ConvertLevel chooses this from the level: MaskValue for levels up to Trace,
		/// FullWidthString for All, and Base64String otherwise. It is passed to
		/// StringManager.Replace when masking.
		/// </summary>
		private ReplaceType m_ReplaceType;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		private Logger()
		{
			m_SDKWriter = null;
			// Takes the first entry of the address list that the local host name resolves to.
			m_HostIPAddress = Dns.Resolve(Dns.GetHostName()).AddressList[0].ToString();
			m_HostPort = 0;
			// Starts at None so nothing is logged until a public constructor sets a level.
			m_Level = LoggingAbstract.Level.None;
			m_LibraryName = "SDKBaseLibrary";
			m_StringManager = new StringManager();
			m_ReplaceType = ReplaceType.Base64String;
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="folderPath">ログ出力対象のフォルダパスです。</param>
		/// <param name="outputType">ログ出力レベルです。ログメソッドで使用するログ出力レベルが、
		/// <para>0以上の場合はログ出力が行われます。</para>
		/// <para>100の場合は、ログ出力の際、パスワードがマスクされなくなります。</para>
		/// <para>-1の場合はログ出力を行いません。</para></param>
		public Logger(string folderPath, int outputType) : this(folderPath, outputType, 10)
		{
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <param name="folderPath">ログ出力対象のフォルダパスです。</param>
		/// <param name="outputType">ログ出力レベルです。ログメソッドで使用するログ出力レベルが、
		/// <para>0以上の場合はログ出力が行われます。</para>
		/// <para>100の場合は、ログ出力の際、パスワードがマスクされなくなります。</para>
		/// <para>-1の場合はログ出力を行いません。</para></param>
		/// <param name="maxSize">出力最大サイズです。</param>
		public Logger(string folderPath, int outputType, long maxSize) : this()
		{
			//ログ設定情報ファイル.xmlを読み込んでいる場合
			if(SDKServicePointManager.Log.IsLoadConfigFile)
			{
				//引き数を読み込んだログ設定情報ファイル.xmlの設定値で置き換える
				m_Level = (Level)SDKServicePointManager.Log.LogLevel;
				// The configuration file values override all three arguments. This branch casts
				// the level directly and skips ConvertLevel, so m_ReplaceType keeps the
				// Base64String default from the private constructor.
				m_MaxFileSize = SDKServicePointManager.Log.MaxFileSize;
				m_OutputDirectory = SDKServicePointManager.Log.OutputDirectory;
			}
			else
			{
				// maxSize is a long narrowed to int here; the two-argument constructor passes 10.
				m_MaxFileSize = (int)maxSize;
				m_OutputDirectory = folderPath;
				m_Level = ConvertLevel(outputType);
			}

			//ログ出力するログレベルが指定されている場合
			if(m_Level != Level.None)
			{
				// Only a level other than None gets a writer, which is why each log method checks
				// the level before touching m_SDKWriter.
				m_SDKWriter = SDKWriterManager.GetSDKWriter(m_OutputDirectory, m_MaxFileSize);
			}
		}

		/// <summary>
		/// 数値のログ出力レベルをログ出力レベルに変換します。
		/// </summary>
		/// <param name="outputType">数値のログ出力レベルです。</param>
		/// <returns>ログ出力レベルです。</returns>
		private Level ConvertLevel(int outputType)
		{
			// Maps the integer to the Level member with the same value; an integer that matches no
			// case leaves level at None. The same call picks the mask style as a side effect, so
			// it must run before any message is masked.
			Level level = Level.None;
			switch(outputType)
			{
				case (int)Level.None:
					level = Level.None;
					break;
				case (int)Level.Operational:
					level = Level.Operational;
					break;
				case (int)Level.OpenAPI:
					level = Level.OpenAPI;
					break;
				case (int)Level.Fatal:
					level = Level.Fatal;
					break;
				case (int)Level.Error:
					level = Level.Error;
					break;
				case (int)Level.Warn:
					level = Level.Warn;
					break;
				case (int)Level.Info:
					level = Level.Info;
					break;
				case (int)Level.Debug:
					level = Level.Debug;
					break;
				case (int)Level.Trace:
					level = Level.Trace;
					break;
				case (int)Level.All:
					level = Level.All;
					break;
				case (int)Level.NoPassword:
					level = Level.NoPassword;
					break;
			}

			// For example, an outputType equal to (int)Level.Debug yields Debug, which is at or
			// below Trace, so MaskValue is chosen. All picks FullWidthString, and any other value
			// above Trace picks Base64String.
			if((int)level <= (int)Level.Trace)
			{
				//マスキング時の値はXXXXXに設定する
				m_ReplaceType = ReplaceType.MaskValue;
			}
			//ログ出力レベルがAllの場合
			else if(level == Level.All)
			{
				m_ReplaceType = ReplaceType.FullWidthString;
			}
			else
			{
				m_ReplaceType = ReplaceType.Base64String;
			}

			return level;
		}

		/// <summary>
		/// Writes raw text with no level check or masking. m_SDKWriter exists only when the level
		/// is not None, so this needs such a level.
		/// </summary>
		internal void WriteLine(object o)
		{
			m_SDKWriter.WriteLine(o.ToString());
		}
		
		/// <summary>
		/// OpenAPIメッセージに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="msgname">OpenAPIメッセージ名です。</param>
		/// <param name="header">メッセージヘッダーです。</param>
		/// <param name="body">メッセージボディです。</param>
		/// <param name="mime">MIMEタイプです。</param>
		public override void OpenAPIMessage(string ipaddr, string comment, string msgname, 
			WebHeaderCollection header, string body, string mime)
		{
			try{
				// Returns unless the configured level is OpenAPI or higher in the enum's numeric
				// order.
				if( (int)m_Level < (int)Level.OpenAPI )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;

				if( msgname == null )
					msgname = string.Empty;

				// A null body becomes empty and skips masking. Otherwise the XML body is masked at
				// every level below NoPassword, so NoPassword and above log it unchanged.
				if( body == null )
					body = string.Empty;
				//ログ出力レベルが"NoPassword"でない場合
				else if((int)m_Level < (int)Level.NoPassword)
				{
					//xml形式のpasswordをマスクする
					body = m_StringManager.Replace(body, m_ReplaceType);
				}

				// The entry is tagged OpenAPI whatever the configured level, and the name set
				// through LibraryName goes into every line.
				SDKLogData data = new SDKLogData(Level.OpenAPI, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.OpenAPIMessageDetails(msgname, body));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				// A failure while logging is reported to ErrorWriter and then passed to Error,
				// which logs it at Error level if that level is allowed.
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// FATALに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="exception">例外です。</param>
		public override void Fatal(string ipaddr, string comment, Exception exception) 
		{
			try{
				// Fatal, Error, Warn, Info, Debug and Trace follow one pattern that differs only
				// in the threshold and the level stamped on the entry: skip when the configured
				// level is below the threshold, replace null with empty, and mask a non-null
				// comment below NoPassword.
				if( (int)m_Level < (int)Level.Fatal )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				//ログ出力レベルが"NoPassword"でない場合
				else if( (int)m_Level < (int)Level.NoPassword )
				{
					//コメントをマスクする
					comment = m_StringManager.Replace(comment, m_ReplaceType);
				}

				// The exception is passed along as given, null included.
				SDKLogData data = new SDKLogData(Level.Fatal, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.DefaultDetails(comment, exception));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// ERRORに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="exception">例外です。</param>
		public override void Error(string ipaddr, string comment, Exception exception) 
		{
			// Error always echoes to the console first, even when the configured level would
			// suppress the log entry.
			if(exception != null)
			{
				Console.WriteLine(ipaddr + "/" + comment + "/" + exception.Message);
			}
			else
			{
				Console.WriteLine(ipaddr + "/" + comment + "/ Exception is null");
			}

			try{
				if( (int)m_Level < (int)Level.Error )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				//ログ出力レベルが"NoPassword"でない場合
				else if( (int)m_Level < (int)Level.NoPassword )
				{
					//コメントをマスクする
					comment = m_StringManager.Replace(comment, m_ReplaceType);
				}
				
				SDKLogData data = new SDKLogData(Level.Error, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.DefaultDetails(comment, exception));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// WARNに関してログを出力します。 
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="exception">例外です。</param>
		public override void Warn(string ipaddr, string comment, Exception exception) 
		{
			try{
				if( (int)m_Level < (int)Level.Warn )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				//ログ出力レベルが"NoPassword"でない場合
				else if( (int)m_Level < (int)Level.NoPassword )
				{
					//コメントをマスクする
					comment = m_StringManager.Replace(comment, m_ReplaceType);
				}
				
				SDKLogData data = new SDKLogData(Level.Warn, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.DefaultDetails(comment, exception));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// INFOに関してログを出力します。 
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="exception">例外です。</param>
		public override void Info(string ipaddr, string comment, Exception exception) 
		{
			try{
				if( (int)m_Level < (int)Level.Info )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				else if( (int)m_Level < (int)Level.NoPassword )
				{
					//コメントをマスクする
					comment = m_StringManager.Replace(comment, m_ReplaceType);
				}
				
				SDKLogData data = new SDKLogData(Level.Info, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.DefaultDetails(comment, exception));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// DEBUGに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="exception">例外です。</param>
		public override void Debug(string ipaddr, string comment, Exception exception) 
		{
			try{
				if( (int)m_Level < (int)Level.Debug )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				//ログ出力レベルが"NoPassword"でない場合
				else if( (int)m_Level < (int)Level.NoPassword )
				{
					//コメントをマスクする
					comment = m_StringManager.Replace(comment, m_ReplaceType);
				}
				
				SDKLogData data = new SDKLogData(Level.Debug, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.DefaultDetails(comment, exception));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// TRACEに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		/// <param name="exception">例外です。</param>
		public override void Trace(string ipaddr, string comment, Exception exception) 
		{
			try{
				if( (int)m_Level < (int)Level.Trace )
					return;

				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				//ログ出力レベルが"NoPassword"でない場合
				else if( (int)m_Level < (int)Level.NoPassword )
				{
					//コメントをマスクする
					comment = m_StringManager.Replace(comment, m_ReplaceType);
				}
				
				SDKLogData data = new SDKLogData(Level.Trace, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.DefaultDetails(comment, exception));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				// Unlike the other level methods, a Trace failure goes only to ErrorWriter and
				// does not call Error.
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(ipaddr, null, e );
			}
		}

		/// <summary>
		/// OPERATIONALに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="messageName">OpenAPIのメッセージタイプです。</param>
		/// <param name="exception">例外です。</param>
		/// <seealso cref="DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(string, string, Exception)"/>
		public override void Operational(string ipaddr, string messageName, Exception exception) 
		{
			try{
				// Writes when the level is exactly Operational, or is Fatal or higher. Output goes
				// through ErrorWriter, not the log file writer, and nothing is masked.
				if( m_Level != Level.Operational && (int)m_Level < (int)Level.Fatal )
					return;
				ErrorWriter.WriteLine(ipaddr, messageName, exception );
			} catch (Exception e) {
				DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(e);
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// OPERATIONALに関してログを出力します。
		/// </summary>
		/// <param name="ipaddr">IPアドレスです。</param>
		/// <param name="comment">コメントです。</param>
		public override void Operational(string ipaddr, string comment) 
		{
			try{
				// This overload logs at any level except None. It writes the comment unmasked as
				// the message name of an OpenAPIMessageDetails with no body.
				if( m_Level == Level.None )
					return;
				
				if( ipaddr == null )
					ipaddr = string.Empty;
				
				if( comment == null )
					comment = string.Empty;
				
				SDKLogData data = new SDKLogData(Level.Operational, m_LibraryName, ipaddr, new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.OpenAPIMessageDetails(comment, null));
				m_SDKWriter.WriteLine(data.ToString());
			} catch (Exception e) {
				// Here a failure is passed only to Error, without a direct ErrorWriter call.
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// ホストアドレスを設定/取得します。 
		/// </summary>
		public string HostIPAddress
		{
			set
			{
				m_HostIPAddress = value;
			}
			get
			{
				return m_HostIPAddress;
			}
		}

		/// <summary>
		/// ホストポートを設定/取得します。
		/// </summary>
		public int HostPort
		{
			set
			{
				m_HostPort = value;
			}
			get
			{
				return m_HostPort;
			}
		}

		/// <summary>
		/// ライブラリ名を設定/取得します。 
		/// </summary>
		public string LibraryName
		{
			set
			{
				// The name set here is stamped into every later entry; MFPLogInfo sets it right
				// after construction.
				m_LibraryName = value;
			}
			get
			{
				return m_LibraryName;
			}
		}

		/// <summary>
		///   文字列置き換え機能にアクセスするためのプロパティです
		/// </summary>
		public StringManager StringManager
		{
			// The same StringManager instance is used by every masking call in this logger.
			get
			{
				return m_StringManager;
			}
		}

		/// <summary>
		/// 終了処理を行います。
		/// </summary>
		public void Dispose()
		{
			// Level None leaves no writer, so Dispose then has nothing to release.
			if(m_SDKWriter != null)
			{
				m_SDKWriter.Dispose();
			}
		}
	}
}
