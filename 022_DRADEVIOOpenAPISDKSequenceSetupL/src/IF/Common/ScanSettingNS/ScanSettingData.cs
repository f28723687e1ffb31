/*
 * Holds the selectable file types for scanning: FileTypeSelectionItem wraps one optional
 * FileTypeList, and FileTypeList keeps the types as a string array. The list grows and shrinks by
 * building a new array on each Add or RemoveAt and swapping it in, so the array reference changes
 * on every change. Clone, Equals and ArraySize work slot by slot on the current array, and the
 * array serializes as repeated FileType elements without a wrapper element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{
	/// <summary>
	/// ファイル形式選択項目リスト
	/// </summary>
	public class FileTypeSelectionItem
	{
		// ファイル形式
		private FileTypeList m_FileTypeList;

		/// <summary>
		/// FileTypeSelectionItem のConstructor。初期化によく使うケース。
		/// </summary>
		public FileTypeSelectionItem()
		{
			// A null list is distinct from an empty one: Equals returns false when only one side
			// has a list, even if that list holds no types.
			this.m_FileTypeList = null;
		}

		/// <summary>
		/// FileTypeSelectionItem のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public FileTypeSelectionItem(FileTypeList fileTypeList)
		{
			this.m_FileTypeList = fileTypeList;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>FileTypeSelectionItemインスタンス</returns>
		public FileTypeSelectionItem Clone()
		{
			FileTypeSelectionItem ret = new FileTypeSelectionItem();

			if (null != this.m_FileTypeList)
			{
				// The nested list goes through FileTypeList.Clone, which gives the copy its own
				// string array.
				ret.FileTypeList = this.m_FileTypeList.Clone();
			}

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のFileTypeSelectionItemインスタンス</param>
		/// <returns>引数で指定したFileTypeSelectionItemインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(FileTypeSelectionItem obj)
		{
			if (null != obj)
			{
				if (null == this.m_FileTypeList && null != obj.FileTypeList || null != this.m_FileTypeList && null == obj.FileTypeList)
				{
					return false;
				}
				if (null != this.m_FileTypeList && null != obj.FileTypeList && !obj.FileTypeList.Equals(this.m_FileTypeList))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// FileTypeList の Getter/Setter /// ファイル形式
		/// </summary>
		public FileTypeList FileTypeList
		{
			get
			{
				return this.m_FileTypeList;
			}
			set
			{
				this.m_FileTypeList = value;
			}
		}
	}

	/// <summary>
	/// ファイル形式
	/// </summary>
	public class FileTypeList
	{
		// ファイル形式
		private string[] m_FileType;

		/// <summary>
		/// FileTypeList のConstructor
		/// </summary>
		public FileTypeList()
		{
		}

		/// <summary>
		/// FileTypeList のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// </summary>
		public FileTypeList(string[] fileType)
		{
			this.m_FileType = fileType;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>FileTypeListインスタンス</returns>
		public FileTypeList Clone()
		{
			FileTypeList ret = new FileTypeList();

			if (null != this.m_FileType)
			{
				// A new array of the same length is made, so Add, RemoveAt or slot writes on the
				// copy leave this list untouched; the strings themselves are shared since they are
				// immutable.
				ret.FileType = new string[this.m_FileType.Length];
				for (int i = 0; i < this.m_FileType.Length; i++)
				{
					ret.FileType[i] = this.m_FileType[i];
				}
			}

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のFileTypeListインスタンス</param>
		/// <returns>引数で指定したFileTypeListインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(FileTypeList obj)
		{
			if (null != obj)
			{
				if (null != obj)
				{
					if (null == this.m_FileType && null != obj.FileType || null != this.m_FileType && null == obj.FileType)
					{
						return false;
					}

					if (null != this.m_FileType && null != obj.FileType)
					{
						// Length must match, then each slot is compared in order, so
						// ["PDF","TIFF"] and ["TIFF","PDF"] differ; a null slot matches only a
						// null slot.
						if (this.m_FileType.Length != obj.FileType.Length)
						{
							return false;
						}
						for (int i = 0; i < this.m_FileType.Length; i++)
						{
							if (null == this.m_FileType[i] && null != obj.FileType[i] || null != this.m_FileType[i] && null == obj.FileType[i])
							{
								return false;
							}

							// String comparison is ordinal and case-sensitive, so "pdf" and "PDF"
							// are different types.
							if (null != this.m_FileType[i] && null != obj.FileType[i] && !obj.FileType[i].Equals(this.m_FileType[i])) 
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
		public int Add(string target)
		{
			if (null == this.m_FileType)
			{
				// Creating an empty array first lets a list that was never filled accept its first
				// entry.
				this.m_FileType = new string[0];
			}

			string[] temp = new string[this.m_FileType.Length + 1];

			for (int i = 0; i < this.m_FileType.Length; i++)
			{
				if (null != this.m_FileType[i])
				{
					temp[i] = this.m_FileType[i];
				}
			}
			// Unlike the object lists, this list accepts a null target and stores it as a null
			// slot. The return value is the new last index, for example 0 after the first Add.
			temp[this.m_FileType.Length] = target;
			this.m_FileType = temp;

			return this.m_FileType.Length - 1;
		}

		/// <summary>
		/// 配列型の指定したインデックスの要素を削除する
		/// </summary>
		/// <param name="target">削除する対象のインデックス</param>
		public void RemoveAt(int target)
		{
			if (null == this.m_FileType)
			{
				return;
			}
			// Invalid indexes and an unset array are ignored silently, so callers get no signal
			// that nothing was removed.
			if (target < 0 || target >= this.m_FileType.Length)
			{
				return;
			}

			// Entries after the removed index shift down by one; for example, removing index 0
			// from ["A","B","C"] gives ["B","C"].
			int count = 0;
			string[] temp = new string[this.m_FileType.Length - 1];
			for (int i = 0; i < this.m_FileType.Length; i++)
			{
				if (target != i)
				{
					if (null != this.m_FileType[i] && count < temp.Length)
					{
						temp[count] = this.m_FileType[i];
					}
					count++;
				}
			}
			this.m_FileType = temp;
		}
		/// <summary>
		/// ArraySize の Getter/Setter /// 配列の数を返却
		/// </summary>
		public string ArraySize
		{
			get
			{
				if (null == this.m_FileType)
				{
					return "0";
				}
				// The count is returned as text; an empty but non-null array gives "0", just like
				// a null one.
				return this.m_FileType.Length.ToString();
			}
			set
			{
				/* ArraySizeのSetterは無いが、Web API Schemaの作成ツールの都合上必要 */
			}
		}
		/// <summary>
		/// FileType の Getter/Setter /// ファイル形式
		/// </summary>
		[System.Xml.Serialization.XmlElement("FileType")]
		public string[] FileType
		{
			get
			{
				return this.m_FileType;
			}
			set
			{
				this.m_FileType = value;
			}
		}

	}
}
