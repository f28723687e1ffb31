/*
 * Holds an XML-serializable array of IconAllocationButtonTypes together with an ArraySize string.
 * Clone and Equals work element by element, cloning or comparing each non-null entry and keeping
 * null entries as null. Add and RemoveAt never resize in place: each builds a new array one slot
 * longer or shorter, clones every surviving element into it, and replaces the field. The ArraySize
 * getter derives the count from the array, so it stays consistent with Add and RemoveAt whatever
 * value was set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// RegistrableIcon 情報
	/// </summary>
	/// <remarks>
	/// [Note] <para />
	/// Because the element classes
	/// of Microsoft.Xml.Serialization. XmlSerializer class does not support the constructor
	/// argument, and XML serialization is done publicly. <para />
	/// Please see the Microsoft developer center, for the limitations
	/// of the Microsoft.Xml.Serialization. XmlSerializer class. <para />
	/// Http://msdn.microsoft.com/ja-jp/library/182eeyhh(v=VS.80).aspx
	/// </remarks>
	public class RegistrableIconInformation
	{
		/// <summary>
		/// 配列数
		/// </summary>
		private string m_ArraySize;
		/// <summary>
		/// アイコン割当ボタン種別配列
		/// </summary>
		private IconAllocationButtonTypes[] m_IconAllocationButtonTypes;

		/// <summary>
		/// The array starts null, which ArraySize reports as "0" and Add treats as empty.
		/// </summary>
		public RegistrableIconInformation()
		{
		}

		/// <summary>
		/// 本インスタンスの複製を作成します。
		/// </summary>
		/// <returns>本クラスの複製。</returns>
		public RegistrableIconInformation Clone()
		{
			RegistrableIconInformation retVal = new RegistrableIconInformation();
			retVal.ArraySize = m_ArraySize;
			// A null array stays null in the copy; the copy's elements are clones, so changing
			// them leaves this instance untouched.
			if (m_IconAllocationButtonTypes != null)
			{
				retVal.IconAllocationButtonTypes =
							new IconAllocationButtonTypes[m_IconAllocationButtonTypes.Length];
				for (int loop = 0; loop < m_IconAllocationButtonTypes.Length; loop++)
				{
					if (m_IconAllocationButtonTypes[loop] != null)
					{
						retVal.IconAllocationButtonTypes[loop] = m_IconAllocationButtonTypes[loop].Clone();
					}
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// 他のRegistrableIconInformationと比較し、一致すればtrueを返す。
		/// </summary>
		/// <param name="obj">他のインスタンス。</param>
		/// <returns>内容が一致すればtrue、なければfalse。</returns>
		public bool Equals(RegistrableIconInformation obj)
		{
			if (obj != null)
			{
				if (obj != null)
				{
					// Two null arrays count as equal; a null and a non-null array never do.
					if ((m_IconAllocationButtonTypes == null && obj.IconAllocationButtonTypes != null) ||
						(m_IconAllocationButtonTypes != null && obj.IconAllocationButtonTypes == null))
					{
						return false;
					}
					if (m_IconAllocationButtonTypes != null && obj.IconAllocationButtonTypes != null)
					{
						// Arrays must have the same length and match position by position, so the
						// same entries in another order compare unequal. m_ArraySize takes no part
						// in the comparison.
						if (m_IconAllocationButtonTypes.Length != obj.IconAllocationButtonTypes.Length)
						{
							return false;
						}
						for (int loop = 0; loop < m_IconAllocationButtonTypes.Length; loop++)
						{
							if ((m_IconAllocationButtonTypes[loop] == null && obj.IconAllocationButtonTypes[loop] != null)
								|| (m_IconAllocationButtonTypes[loop] != null && obj.IconAllocationButtonTypes[loop] == null))
							{
								return false;
							}
							else if (m_IconAllocationButtonTypes[loop] != null && obj.IconAllocationButtonTypes[loop] != null)
							{
								if (!obj.IconAllocationButtonTypes[loop].Equals(m_IconAllocationButtonTypes[loop]))
								{
									return false;
								}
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
        /// IconAllocationButtonTypesを追加する。
        /// </summary>
        /// <param name="target">IconAllocationButtonTypes</param>
        /// <returns>IconAllocationButtonTypes配列のIndex</returns>
        public int Add(IconAllocationButtonTypes target)
        {
            if (m_IconAllocationButtonTypes == null)
            {
                m_IconAllocationButtonTypes = new IconAllocationButtonTypes[0];
            }
            IconAllocationButtonTypes[] iATArray = new IconAllocationButtonTypes[m_IconAllocationButtonTypes.Length + 1];
            for (int i = 0; i < m_IconAllocationButtonTypes.Length; i++)
            {
                if (this.m_IconAllocationButtonTypes[i] != null)
                {
                    iATArray[i] = this.m_IconAllocationButtonTypes[i].Clone();
                }
            }
            // The caller's object is cloned, so later changes to target do not reach this array;
            // target must not be null.
            iATArray[m_IconAllocationButtonTypes.Length] = target.Clone();
            m_IconAllocationButtonTypes = iATArray;
            // Example: with two entries the new array has three and the method returns 2, the
            // index of the added clone.
            return (m_IconAllocationButtonTypes.Length - 1);
        }

        /// <summary>
        /// IconAllocationButtonTypesを削除する。
        /// </summary>
        /// <param name="target">IconAllocationButtonTypes配列のIndex</param>
        public void RemoveAt(int target)
        {
            if (m_IconAllocationButtonTypes == null)
            {
                return;
            }
            // An out-of-range index, like a null array, leaves the array unchanged without error.
            if ((target < 0) || (target >= m_IconAllocationButtonTypes.Length))
            {
                return;
            }
            // index is the next free slot in the shorter array; removing 1 from [A, B, C] copies
            // clones of A and C into slots 0 and 1.
            int index = 0;
            IconAllocationButtonTypes[] iATArray =
                new IconAllocationButtonTypes[m_IconAllocationButtonTypes.Length - 1];
            for (int i = 0; i < m_IconAllocationButtonTypes.Length; i++)
            {
                if (target != i)
                {
                    // A null entry leaves its slot null but still advances index, so the entries
                    // after it keep their relative positions.
                    if ((this.m_IconAllocationButtonTypes[i] != null) && (index < iATArray.Length))
                    {
                        iATArray[index] = this.m_IconAllocationButtonTypes[i].Clone();
                    }
                    index++;
                }
            }
            m_IconAllocationButtonTypes = iATArray;
        }

		/// <summary>
		/// 配列数。
		/// </summary>
		public string ArraySize
		{
			get 
			{
				if (m_IconAllocationButtonTypes == null)
				{
					return "0"; 
				}
				else
				{
					return m_IconAllocationButtonTypes.Length.ToString();
				}
			}
			// The getter does not return the stored value, so a value set here, for example during
			// XML deserialization, is replaced by the real count when read.
			set { m_ArraySize = value; }
		}
		/// <summary>
		/// アイコン割当ボタン種別配列
		/// </summary>
		[XmlElement("IconAllocationButtonTypes")]
		public IconAllocationButtonTypes[] IconAllocationButtonTypes
		{
			// The live array is returned, not a copy, so changes to its elements through this
			// property affect this instance.
			get { return m_IconAllocationButtonTypes; }
			set { m_IconAllocationButtonTypes = value; }
		}
	}
}
