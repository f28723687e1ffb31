/*
 * Creates and owns the logging state for one device. It settles the level, folder and size limit
 * (from the configuration file first, otherwise from the arguments) and always builds an
 * SDKLogSwitch. At any level other than None it also builds a Logger, an identifier and the device
 * address. At Trace, Operational and NoPassword it logs the calling assembly's version, title and
 * description once at construction. Dispose passes on to the Logger when one exists.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// MFP固有のログ情報クラスです。
	/// </summary>
	public class MFPLogInfo : IDisposable
	{
		//MFP固有のログ情報ID
		private string m_ID;
		private string m_LibraryName;
	
		private string m_Address;
		private int m_LogLevel;
		/// <summary>
		/// These two are public fields as well as being behind read-only properties, so outside
		/// code can change them after construction; the Logger already built keeps the values it
		/// was given.
		/// </summary>
		public string m_OutputDirectory;
		public int m_MaxFileSize;
		private SDKLogSwitch m_SDKLogSwitch;
		/// <summary>
		/// ログ出力クラスです。
		/// </summary>
		private Logger m_Logger;

		/// <summary>
		/// MFPLogInfoクラスのコンストラクタです。
		/// </summary>
		/// <param name="mainControlManager">ログ情報IDの生成に使用するオブジェクトです。</param>
		/// <param name="libraryName">ライブラリ名称です。</param>
		/// <param name="address">MFPのIPアドレスです。</param>
		/// <param name="outputType">ログ出力レベルです。</param>
		/// <param name="folderPath">ログ出力対象のフォルダパスです。</param>
		/// <param name="maxSize">出力最大サイズです。</param>
		public MFPLogInfo(object mainControlManager, string libraryName, string address, int outputType, string folderPath, int maxSize)
		{
			//ログ設定情報ファイル.xmlを読み込んでいる場合
			if(SDKServicePointManager.Log.IsLoadConfigFile)
			{
				//引き数を読み込んだログ設定情報ファイル.xmlの設定値で置き換える
				m_LogLevel = (int)SDKServicePointManager.Log.LogLevel;
				// Configuration file values replace every argument, as in Logger's constructor.
				m_MaxFileSize = SDKServicePointManager.Log.MaxFileSize;
				m_OutputDirectory = SDKServicePointManager.Log.OutputDirectory;
			}
			else
			{
				m_LogLevel = outputType;
				m_OutputDirectory = folderPath;
				m_MaxFileSize = maxSize;
			}

			// The switch is built at every level, including None, so SDKLogSwitch is never null
			// after construction.
			m_SDKLogSwitch = new SDKLogSwitch(m_LogLevel);
			m_LibraryName = libraryName;
			//ログ出力するログレベルが指定されている場合
			if(m_LogLevel != (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.None)
			{
				//ログ出力情報に一意のIDを設定する
				m_ID = mainControlManager.GetHashCode().ToString() + DateTime.Now.ToString("HHmmssffff");

				// At level None, m_ID, m_Logger and m_Address all stay null. The ID set just above
				// joins mainControlManager's hash code with the time as hours, minutes, seconds
				// and four fraction digits; for example, hash 1234 at 09:05:07.1234 gives
				// 12340905071234. The new Logger reads the configuration file again itself and so
				// arrives at the same values.
				m_Logger = new Logger(m_OutputDirectory, m_LogLevel, m_MaxFileSize);
				m_Logger.LibraryName = libraryName;
				m_Address = address;
				
				//アセンブリ情報取得用
				Assembly myAssembly;
				AssemblyName myAssemblyName;
				AssemblyTitleAttribute myAssemblyTitle;
				AssemblyDescriptionAttribute myAssemblyDescription;

				//ログレベルが"Trace","Operational","NoPassword"の場合
				if(m_LogLevel == (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Trace
						|| m_LogLevel == (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Operational
						|| m_LogLevel == (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.NoPassword)
				{
					//呼び出し元アセンブリ情報を取得
					myAssembly = Assembly.GetCallingAssembly();
					// GetCallingAssembly returns the assembly whose code called this constructor.
					// The title and description attributes may be absent, in which case empty text
					// is logged.
					myAssemblyName = myAssembly.GetName();
					myAssemblyTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(myAssembly, typeof(AssemblyTitleAttribute));
					myAssemblyDescription = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(myAssembly, typeof(AssemblyDescriptionAttribute));
					
					//呼び出し元アセンブリー情報の取得（バージョン,Title,Description）
					m_Logger.Operational(address, "AssemblyVersion=" + myAssemblyName.Version + ",AssemblyTitle=" + (myAssemblyTitle != null ? myAssemblyTitle.Title : "") + ",AssemblyDescription=" + (myAssemblyDescription != null ? myAssemblyDescription.Description : ""));
				}
			}

		}
		
		/// <summary>
		/// MFP固有のID情報を取得するプロパティです。
		/// </summary>
		public string ID
		{
			get
			{
				return m_ID;
			}
		}

		/// <summary>
		/// ライブラリ名を取得するプロパティです。
		/// </summary>
		public string LibraryName
		{
			get
			{
				// At level None m_Logger is not created, so the name passed to the constructor
				// is returned then.
				return m_Logger != null ? m_Logger.LibraryName : m_LibraryName;
			}
		}

		/// <summary>
		/// MFPのIPアドレスを取得するプロパティです。
		/// </summary>
		public string Address
		{
			get
			{
				return m_Address;
			}
		}

		/// <summary>
		/// ログ出力レベルを取得するプロパティです。
		/// </summary>
		public int LogLevel
		{
			get
			{
				return m_LogLevel;
			}
		}

		/// <summary>
		/// ログ出力対象フォルダのプロパティです。
		/// </summary>
		public string OutputDirectory
		{
			get
			{
				return m_OutputDirectory;
			}
		}
		
		/// <summary>
		/// ログ出力対象フォルダの最大サイズプロパティです。
		/// </summary>
		public int MaxFileSize
		{
			get
			{
				return m_MaxFileSize;
			}
		}

		/// <summary>
		/// ログ出力制御クラスのプロパティです。
		/// </summary>
		internal SDKLogSwitch SDKLogSwitch
		{
			get
			{
				return m_SDKLogSwitch;
			}
		}
		
		/// <summary>
		/// ログに関するプロパティです
		/// </summary>
		public Logger Logger
		{
			get
			{
				return m_Logger;
			}
		}

		/// <summary>
		/// 終了処理を行います。
		/// </summary>
		public void Dispose()
		{
			if(m_Logger != null)
			{
				m_Logger.Dispose();
			}
		}
	}
}
