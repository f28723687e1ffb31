/*
 * Turns one integer output level into yes/no flags, one per log category. Each flag tests whether
 * the stored level is strictly greater than the level before it in the sequence None, OpenAPI,
 * Fatal, Error, Warn, Info, Debug, Trace, so a higher level switches on every category below it.
 * The value can be changed later through OutputType, and the flags follow at once because none are
 * cached.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
	/// <summary>
	/// ログ出力制御クラスです。
	/// </summary>
	internal class SDKLogSwitch
	{
		private int m_OutputType;

		public SDKLogSwitch(int outputType)
		{
			m_OutputType = outputType;
		}

		/// <summary>
		/// ログ出力レベルを取得/設定するプロパティです。
		/// </summary>
		public int OutputType
		{
			get
			{
				return m_OutputType;
			}
			set
			{
				m_OutputType = value;
			}
		}

		/// <summary>
		/// "OpenAPIメッセージ"フラグプロパティです。
		/// </summary>
		public bool OpenAPIMessage
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.None;
			}
		}

		/// <summary>
		/// "致命的エラーレベル"フラグプロパティです。
		/// </summary>
		public bool Fatal
		{
			get
			{
				// For example, with the stored value equal to Level.Fatal, OpenAPIMessage and
				// Fatal are true while Error and the later flags are false, provided the levels'
				// numeric values rise in that order.
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.OpenAPI;
			}
		}

		/// <summary>
		/// "エラーレベル"フラグプロパティです。
		/// </summary>
		public bool Error
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Fatal;
			}
		}

		/// <summary>
		/// "警告レベル"フラグプロパティです。
		/// </summary>
		public bool Warn
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Error;
			}
		}

		/// <summary>
		/// "情報レベル"フラグプロパティです。
		/// </summary>
		public bool Info
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Warn;
			}
		}

		/// <summary>
		/// "デバッグ"フラグプロパティです。
		/// </summary>
		public bool Debug
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Info;
			}
		}

		/// <summary>
		/// "トレース"フラグプロパティです。
		/// </summary>
		public bool Trace
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Debug;
			}
		}

		/// <summary>
		/// "パスワードマスクなし"フラグプロパティです。
		/// </summary>
		public bool NoPassword
		{
			get
			{
				return m_OutputType > (int)DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract.Level.Trace;
			}
		}
	}
}
