/*
 * Holds one group entry of a device description: No, Max and ContentAreaSize strings plus an array
 * of TypeList entries, with helpers to copy, compare and edit the array. Clone, Add and RemoveAt
 * each rebuild the TypeList array and store Clone() copies of its entries, so these methods never
 * share entry objects with the caller.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	[Serializable()]
	public class Group
	{
		private System.String m_No;

		private System.String m_Max;

		private TypeList[] m_TypeList;

		private System.String m_ContentAreaSize;

		/// <summary>
		/// クラスのインスタンスを初期化する。
		/// </summary>
		public Group()
		{
			this.m_No = null;
			this.m_Max = null;
			this.m_TypeList = null;
			this.m_ContentAreaSize = null;

		}

		/// <summary>
		/// インスタンスの複製を取得する。
		/// </summary>
		/// <returns>インスタンスの複製</returns>
		public Group Clone()
		{
			Group newValue = new Group();

			newValue.No = this.m_No;

			newValue.Max = this.m_Max;

			if (this.m_TypeList != null)
			{
				newValue.TypeList = new TypeList[m_TypeList.Length];

				for (int i = 0; i < m_TypeList.Length; ++i)
				{
					if (this.m_TypeList[i] != null)
					{
						newValue.TypeList[i] = this.m_TypeList[i].Clone();
					}
				}
			}

			newValue.ContentAreaSize = this.m_ContentAreaSize;

			return newValue;
		}

		/// <summary>
		/// 対象インスタンスと等しいかを比較する。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>等しければ true、異なれば false</returns>
		public bool Equals(Group obj)
		{
			if (obj != null)
			{
				// フィールド値の比較：No
				if ((this.m_No == null && obj.No != null) || 
					(this.m_No != null && obj.No == null))
				{
					return false;
				}
				if (this.m_No != null && obj.No != null && !obj.No.Equals(this.m_No))
				{
					return false;
				}

				// フィールド値の比較：Max
				if ((this.m_Max == null && obj.Max != null) || 
					(this.m_Max != null && obj.Max == null))
				{
					return false;
				}
				if (this.m_Max != null && obj.Max != null && !obj.Max.Equals(this.m_Max))
				{
					return false;
				}

				// フィールド値の比較：TypeList
				if ((this.m_TypeList == null && obj.TypeList != null) || 
					(this.m_TypeList != null && obj.TypeList == null))
				{
					return false;
				}
				if (this.m_TypeList != null && obj.TypeList != null)
				{
					if (m_TypeList.Length != obj.TypeList.Length)
					{
						return false;
					}

					for (int i = 0; i < m_TypeList.Length; ++i)
					{
						if ((this.m_TypeList[i] == null && obj.TypeList[i] != null) || 
							(this.m_TypeList[i] != null && obj.TypeList[i] == null))
						{
							return false;
						}

						if (this.m_TypeList[i] != null && obj.TypeList[i] != null && !obj.TypeList[i].Equals(this.m_TypeList[i]))
						{
							return false;
						}
					}
				}

				// フィールド値の比較：ContentAreaSize
				if ((this.m_ContentAreaSize == null && obj.ContentAreaSize != null) || 
					(this.m_ContentAreaSize != null && obj.ContentAreaSize == null))
				{
					return false;
				}
				if (this.m_ContentAreaSize != null && obj.ContentAreaSize != null && !obj.ContentAreaSize.Equals(this.m_ContentAreaSize))
				{
					return false;
				}

				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Appends a clone of target and returns its index, so target must not be null; a null
		/// array is first treated as empty. Example: with two entries the array grows to three and
		/// 2 is returned.
		/// </summary>
		public int Add(TypeList target)
		{
			if(null == m_TypeList) m_TypeList = new TypeList[ 0 ];
			TypeList[] newValue = new TypeList[m_TypeList.Length + 1];
			for(int i = 0;i < m_TypeList.Length;++i)
			{
				if(m_TypeList[ i ] != null) newValue[ i ] = m_TypeList[ i ].Clone();
			}
			newValue[ m_TypeList.Length ] = target.Clone();
			m_TypeList = newValue;
			return ( m_TypeList.Length - 1 );
		}

		/// <summary>
		/// Silently ignores a null array or an index outside 0..Length-1. The remaining entries
		/// keep their order: removing index 1 from [A,B,C] gives [A,C]. Removing the only entry
		/// leaves an empty array, not null.
		/// </summary>
		public void RemoveAt(int target)
		{
			if(null == m_TypeList) return;
			if(target < 0 || target >= m_TypeList.Length) return;
			int iTmpIndex = 0;
			TypeList[] newValue = new TypeList[ m_TypeList.Length - 1 ];
			for(int i = 0;i < m_TypeList.Length;++i)
			{
				if(target != i)
				{
					if(null != m_TypeList[ i ] && iTmpIndex < newValue.Length) newValue[ iTmpIndex ] = m_TypeList[ i ].Clone();
					// Advances for null entries too, so each null keeps its slot in the shorter
					// array.
					iTmpIndex++;
				}
			}
			m_TypeList = newValue;
		}

		public System.String No
		{
			get
			{
				return m_No;
			}
			set
			{
				m_No = value;
			}
		}

		public System.String Max
		{
			get
			{
				return m_Max;
			}
			set
			{
				m_Max = value;
			}
		}

		/// <summary>
		/// Makes XmlSerializer write each entry as a repeated TypeList element directly under the
		/// group, with no wrapping array element.
		/// </summary>
		[XmlElement("TypeList")]
		public TypeList[] TypeList
		{
			get
			{
				return m_TypeList;
			}
			set
			{
				m_TypeList = value;
			}
		}

		public System.String ContentAreaSize
		{
			get
			{
				return m_ContentAreaSize;
			}
			set
			{
				m_ContentAreaSize = value;
			}
		}

	}
}
