/*
 * Wraps an array of InterpreterInfo entries that serializes as repeated InterpreterInfo elements,
 * plus a text ArraySize count. The second constructor and the property setter keep the array
 * passed in, not a copy. Clone allocates a new array and clones each non-null entry, so the result
 * shares no entries with the source.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// インタプリタ一覧
	/// </summary>
	public class InterpreterInfoList
	{
		// インタプリタ情報
		private InterpreterInfo[] m_InterpreterInfo;

		/// <summary>
		/// InterpreterInfoList のConstructor
		/// </summary>
		public InterpreterInfoList()
		{
			this.m_InterpreterInfo = null;
		}

		/// <summary>
		/// InterpreterInfoList のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// </summary>
		public InterpreterInfoList(InterpreterInfo[] interpreterInfo)
		{
			// A null argument gives the same state as the default constructor.
			this.m_InterpreterInfo = interpreterInfo;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>InterpreterInfoListインスタンス</returns>
		public InterpreterInfoList Clone()
		{
			InterpreterInfoList ret = new InterpreterInfoList();

			// A null source array yields a copy whose array is also null, not empty.
			if (null != this.m_InterpreterInfo)
			{
				ret.InterpreterInfo = new InterpreterInfo[this.m_InterpreterInfo.Length];
				for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
				{
					// Null entries are left as null at the same index in the new array.
					if (null != this.m_InterpreterInfo[i])
					{
						ret.InterpreterInfo[i] = this.m_InterpreterInfo[i].Clone();
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// ArraySize の Getter/Setter /// 配列の数を返却
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (null == this.m_InterpreterInfo)
				{
					return "0";
				}
				// Null slots count toward the length: three slots with one null still give "3".
				return this.m_InterpreterInfo.Length.ToString();
			}
			set
			{
				/* ArraySizeのSetterは無いが、Web API Schemaの作成ツールの都合上必要 */
			}
		}
		/// <summary>
		/// InterpreterInfo の Getter/Setter 
		/// </summary>
		[System.Xml.Serialization.XmlElement("InterpreterInfo")]
		public InterpreterInfo[] InterpreterInfo
		{
			get
			{
				return this.m_InterpreterInfo;
			}
			set
			{
				this.m_InterpreterInfo = value;
			}
		}

	}
}
