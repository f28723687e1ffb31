using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.CommonLibrarySettingNS
{
	/// <summary>
	/// LogInfoの定義を行うクラスです。
	/// </summary>
	public class LogInfo
	{
		private int m_OutputType;					// 属性存在	:	なし	*項目存在	:	任意
													// 項目説明																	SDKCommonLogIfのOutputType

		private string m_OutputFolder;				// 属性存在	:	なし	*項目存在	:	任意
													// 項目説明																	SDKCommonLogIfのOutputFolder

		private int m_MaxSize;						// 属性存在	:	なし	*項目存在	:	任意
													// 項目説明																	SDKCommonLogIfのMaxSize

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public LogInfo()
		{
			// MaxSize defaults to 10 and OutputType to 0, so a new instance already holds usable
			// numbers.
			m_MaxSize = 10;
		}

		/// <summary>
		/// LogInfoのデータをコピーして返します。
		/// </summary>
		/// <returns>LogInfoのデータのクローン</returns>
		public LogInfo Clone()
		{
			// The default constructor sets MaxSize to 10, but it is overwritten at once by the
			// source value.
			LogInfo c = new LogInfo();

			c.OutputType = m_OutputType;
			c.OutputFolder = m_OutputFolder;
			c.MaxSize = m_MaxSize;

			return(c);
		}

		/// <summary>
		/// LogInfoのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるLogInfoのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(LogInfo obj)
		{
			if (obj != null)
			{
				// The int fields are compared by value and never null, so two new instances are
				// equal whenever OutputFolder matches too.
				if (!obj.OutputType.Equals(m_OutputType))
				{
					return(false);
				}
				if (m_OutputFolder == null && obj.OutputFolder != null || m_OutputFolder != null && obj.OutputFolder == null)
				{
					return(false);
				}
				// OutputFolder is compared ordinally, so paths that differ only in letter case
				// count as different.
				if (m_OutputFolder != null && obj.OutputFolder != null)
				{
					if (!obj.OutputFolder.Equals(m_OutputFolder))
					{
						return(false);
					}
				}
				if (!obj.MaxSize.Equals(m_MaxSize))
				{
					return(false);
				}
				return(true);
			}
			else
			{
				return(false);
			}
		}

		/// <summary>
		/// SDKCommonLogIfのOutputType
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
		/// SDKCommonLogIfのOutputFolder
		/// </summary>
		public string OutputFolder
		{
			get
			{
				return m_OutputFolder;
			}

			set
			{
				m_OutputFolder = value;
			}
		}
		
		/// <summary>
		/// SDKCommonLogIfのMaxSize
		/// </summary>
		public int MaxSize
		{
			get
			{
				return m_MaxSize;
			}

			set
			{
				m_MaxSize = value;
			}
		}
	}
}
