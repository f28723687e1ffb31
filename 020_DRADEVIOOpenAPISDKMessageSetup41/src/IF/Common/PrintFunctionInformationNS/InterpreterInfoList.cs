/*
 * Holds an optional array of InterpreterInfo entries with value-style operations. Clone, Add and
 * RemoveAt build a new array of element clones, Equals walks two arrays side by side, and
 * ArraySize reports the count as text. InterpreterInfo carries no data: its Clone returns a new
 * empty entry and its Equals is true for any non-null argument. As a result, two lists compare
 * equal exactly when their arrays match in nullness, length and null positions.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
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
			// The given array is stored as is, not copied, so the caller and this list share it
			// until Add or RemoveAt replaces it.
			this.m_InterpreterInfo = interpreterInfo;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>InterpreterInfoListインスタンス</returns>
		public InterpreterInfoList Clone()
		{
			InterpreterInfoList ret = new InterpreterInfoList();

			if (null != this.m_InterpreterInfo)
			{
				ret.InterpreterInfo = new InterpreterInfo[this.m_InterpreterInfo.Length];
				for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
				{
					if (null != this.m_InterpreterInfo[i])
					{
						// Each non-null entry becomes a fresh InterpreterInfo; null slots stay
						// null at the same index.
						ret.InterpreterInfo[i] = this.m_InterpreterInfo[i].Clone();
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のInterpreterInfoListインスタンス</param>
		/// <returns>引数で指定したInterpreterInfoListインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(InterpreterInfoList obj)
		{
			if (null != obj)
			{
				if (null != obj)
				{
					if (null == this.m_InterpreterInfo && null != obj.InterpreterInfo || null != this.m_InterpreterInfo && null == obj.InterpreterInfo)
					{
						return false;
					}

					if (null != this.m_InterpreterInfo && null != obj.InterpreterInfo)
					{
						if (this.m_InterpreterInfo.Length != obj.InterpreterInfo.Length)
						{
							return false;
						}
						for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
						{
							// Equality comes down to matching null positions, since
							// InterpreterInfo.Equals is true for any non-null argument.
							if (null == this.m_InterpreterInfo[i] && null != obj.InterpreterInfo[i] || null != this.m_InterpreterInfo[i] && null == obj.InterpreterInfo[i])
							{
								return false;
							}

							if (null != this.m_InterpreterInfo[i] && null != obj.InterpreterInfo[i] && !obj.InterpreterInfo[i].Equals(this.m_InterpreterInfo[i])) 
							{
								return false;
							}
						}
					}
				}
				else
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// 配列型の最後に一つ追加する。配列がnullの場合は作成も行う
		/// </summary>
		/// <param name="target">追加する対象の値</param>
		/// <returns>追加した要素数 - 1 (添え字としての最終番号) の値</returns>
		public int Add(InterpreterInfo target)
		{
			if (null == this.m_InterpreterInfo)
			{
				// For a null array, the first Add leaves a one-element array and returns 0.
				this.m_InterpreterInfo = new InterpreterInfo[0];
			}

			InterpreterInfo[] temp = new InterpreterInfo[this.m_InterpreterInfo.Length + 1];

			for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
			{
				if (null != this.m_InterpreterInfo[i])
				{
					temp[i] = this.m_InterpreterInfo[i].Clone();
				}
			}
			// target must be non-null because Clone is called on it; the stored entry is the new
			// instance that Clone returns.
			temp[this.m_InterpreterInfo.Length] = target.Clone();
			this.m_InterpreterInfo = temp;

			return this.m_InterpreterInfo.Length - 1;
		}

		/// <summary>
		/// 配列型の指定したインデックスの要素を削除する
		/// </summary>
		/// <param name="target">削除する対象のインデックス</param>
		public void RemoveAt(int target)
		{
			if (null == this.m_InterpreterInfo)
			{
				return;
			}
			if (target < 0 || target >= this.m_InterpreterInfo.Length)
			{
				return;
			}

			int count = 0;
			// count tracks the write slot: removing index 0 from a 3-element array copies slots 1
			// and 2 into slots 0 and 1.
			InterpreterInfo[] temp = new InterpreterInfo[this.m_InterpreterInfo.Length - 1];
			for (int i = 0; i < this.m_InterpreterInfo.Length; i++)
			{
				if (target != i)
				{
					if (null != this.m_InterpreterInfo[i] && count < temp.Length)
					{
						temp[count] = this.m_InterpreterInfo[i].Clone();
					}
					count++;
				}
			}
			this.m_InterpreterInfo = temp;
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
					// Null and empty arrays both report "0", though Equals treats them as
					// different.
					return "0";
				}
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
				// Stores the array itself; setting null returns the list to its starting state.
				this.m_InterpreterInfo = value;
			}
		}

	}
}
