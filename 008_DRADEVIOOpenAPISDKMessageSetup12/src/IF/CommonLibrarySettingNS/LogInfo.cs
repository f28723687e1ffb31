using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.CommonLibrarySettingNS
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
