/*
 * Defines three settings containers built on one pattern: Clone fills a new object member by
 * member, and Equals compares members in order with null-aware checks. FrameSeparate holds four
 * optional edge objects, and EncryptionTypeSettingList holds two optional nested lists.
 * FixedFormSizeList keeps a string array that Add and RemoveAt rebuild on every call. The property
 * also exposes that array directly, so callers can bypass Add and RemoveAt.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class FrameSeparate
    {
        private Top m_Top;
        private Bottom m_Bottom;
        private Left m_Left;
        private Right m_Right;

        /// <summary>
        /// All four edges start null, and Clone depends on that to leave absent edges null in the
        /// copy.
        /// </summary>
        public FrameSeparate()
        {
            m_Top = null;
            m_Bottom = null;
            m_Left = null;
            m_Right = null;
        }

        public FrameSeparate Clone()
        {
            FrameSeparate clonedObj = new FrameSeparate();

            if (m_Top != null)
            {
                clonedObj.Top = m_Top.Clone();
            }

            if (m_Bottom != null)
            {
                clonedObj.Bottom = m_Bottom.Clone();
            }

            if (m_Left != null)
            {
                clonedObj.Left = m_Left.Clone();
            }

            if (m_Right != null)
            {
                clonedObj.Right = m_Right.Clone();
            }

            return clonedObj;
        }

        /// <summary>
        /// Edges are checked Top, Bottom, Left, Right. An edge set on one side and null on the
        /// other returns false, two null edges pass, and two set edges defer to their type's
        /// Equals. A null argument returns false.
        /// </summary>
        public bool Equals(FrameSeparate obj)
        {
            if (null != obj)
            {
                //TopÌÞÛé
                if (((null == m_Top) && (null != obj.Top)) || ((null != m_Top) && (null == obj.Top)))
                {
                    return false;
                }
                if ((null != m_Top) && (null != obj.Top) && (!obj.Top.Equals(m_Top)))
                {
                    return false;
                }
                //BottomÌÞÛé
                if (((null == m_Bottom) && (null != obj.Bottom)) || ((null != m_Bottom) && (null == obj.Bottom)))
                {
                    return false;
                }
                if ((null != m_Bottom) && (null != obj.Bottom) && (!obj.Bottom.Equals(m_Bottom)))
                {
                    return false;
                }
                //LeftÌÞÛé
                if (((null == m_Left) && (null != obj.Left)) || ((null != m_Left) && (null == obj.Left)))
                {
                    return false;
                }
                if ((null != m_Left) && (null != obj.Left) && (!obj.Left.Equals(m_Left)))
                {
                    return false;
                }
                //RightÌÞÛé
                if (((null == m_Right) && (null != obj.Right)) || ((null != m_Right) && (null == obj.Right)))
                {
                    return false;
                }
                if ((null != m_Right) && (null != obj.Right) && (!obj.Right.Equals(m_Right)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public Top Top
        {
            get
            {
                return m_Top;
            }
            set
            {
                this.m_Top = value;
            }
        }

        public Bottom Bottom
        {
            get
            {
                return m_Bottom;
            }
            set
            {
                this.m_Bottom = value;
            }
        }

        public Left Left
        {
            get
            {
                return m_Left;
            }
            set
            {
                this.m_Left = value;
            }
        }

        public Right Right
        {
            get
            {
                return m_Right;
            }
            set
            {
                this.m_Right = value;
            }
        }
    }

    public class FixedFormSizeList
    {
        /// <summary>
        /// Null until the first Add or until the property is set; ArraySize reports "0" in that
        /// state.
        /// </summary>
        private string[] m_FixedFormSize;

        public FixedFormSizeList()
        {
        }

        public FixedFormSizeList Clone()
        {
            FixedFormSizeList clonedObj = new FixedFormSizeList();

            if (m_FixedFormSize != null)
            {
                // A new array of equal length is filled element by element, so the copy and the
                // source do not share the array, and a later Add or RemoveAt on one leaves the
                // other alone.
                clonedObj.FixedFormSize = new string[m_FixedFormSize.Length];
                for (int i = 0; i < m_FixedFormSize.Length; i++)
                {
                    clonedObj.FixedFormSize[i] = m_FixedFormSize[i];
                }
            }

            return clonedObj;
        }

        /// <summary>
        /// Arrays match only if they have the same length and, at every index, both entries are
        /// null or the strings are equal. Order matters, so ["A4","B5"] and ["B5","A4"] differ. Two
        /// null arrays also count as equal, while a null array against an empty one does not.
        /// </summary>
        public bool Equals(FixedFormSizeList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    //FixedFormSize
                    if (((null == m_FixedFormSize) && (null != obj.FixedFormSize)) || ((null != m_FixedFormSize) && (null == obj.FixedFormSize)))
                    {
                        return false;
                    }
                    if ((null != m_FixedFormSize) && (null != obj.FixedFormSize))
                    {
                        if (m_FixedFormSize.Length != obj.FixedFormSize.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_FixedFormSize.Length; i++)
                        {
                            if (((null == m_FixedFormSize[i]) && (null != obj.FixedFormSize[i])) || ((null != m_FixedFormSize[i]) && (null == obj.FixedFormSize[i])))
                            {
                                return false;
                            }
                            if ((null != m_FixedFormSize[i]) && (null != obj.FixedFormSize[i]) && (!obj.FixedFormSize[i].Equals(m_FixedFormSize[i])))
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
        /// Builds an array one longer, copies the old entries, puts target last and swaps the new
        /// array in. Example: with ["A4","B5"], Add("A3") leaves ["A4","B5","A3"] and returns 2.
        /// </summary>
        public int Add(string target)
        {
            if (m_FixedFormSize == null)
            {
                // A null array is treated as empty, so the first Add returns index 0.
                m_FixedFormSize = new string[0];
            }
            string[] tmpArray = new string[m_FixedFormSize.Length + 1];
            for (int index = 0; index < m_FixedFormSize.Length; index++)
            {
                // Skipping null entries leaves those slots at their default null, so the new array
                // matches the old one either way.
                if (m_FixedFormSize[index] != null)
                {
                    tmpArray[index] = m_FixedFormSize[index];
                }
            }
            tmpArray[m_FixedFormSize.Length] = target;
            m_FixedFormSize = tmpArray;
            return this.m_FixedFormSize.Length - 1;
        }
        /// <summary>
        /// A null array or an index outside 0 to Length-1 is ignored without any exception.
        /// Otherwise every entry except the target moves, in order, into an array one shorter:
        /// RemoveAt(1) on ["A","B","C"] leaves ["A","C"]. Removing the only element leaves an empty
        /// array, not null, so ArraySize then reports "0" but Equals no longer matches a list whose
        /// array is null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_FixedFormSize == null)
            {
                return;
            }
            if (target < 0 || target >= m_FixedFormSize.Length)
            {
                return;
            }
            int pos = 0;
            string[] tmpArray = new string[m_FixedFormSize.Length - 1];
            for (int index = 0; index < m_FixedFormSize.Length; index++)
            {
                if (target == index)
                {
                    continue;
                }
                if ((null != m_FixedFormSize[index]) && (pos < tmpArray.Length))
                {
                    tmpArray[pos] = m_FixedFormSize[index];
                }
                // pos advances for every kept slot, null or not, so later elements keep their
                // relative positions.
                pos++;
            }
            m_FixedFormSize = tmpArray;
        }

        /// <summary>
        /// The count is worked out from the array each time it is read, and the setter discards any
        /// value given to it, so ArraySize cannot disagree with FixedFormSize.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (null == this.m_FixedFormSize)
                {
                    return "0";
                }
                else
                {
                    return this.m_FixedFormSize.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// XmlElement with this name makes XmlSerializer write each array entry as its own
        /// FixedFormSize element instead of wrapping the entries in one array element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FixedFormSize")]
        public string[] FixedFormSize
        {
            get
            {
                return m_FixedFormSize;
            }
            set
            {
                this.m_FixedFormSize = value;
            }
        }
    }

    public class EncryptionTypeSettingList
    {
        private EncryptionTypeList m_EncryptionTypeList;
        private PasswordTypeList m_PasswordTypeList;

        /// <summary>
        /// Both lists start null, and Clone fills in only the ones the source actually has.
        /// </summary>
        public EncryptionTypeSettingList()
        {
            m_EncryptionTypeList = null;
            m_PasswordTypeList = null;
        }

        public EncryptionTypeSettingList Clone()
        {
            EncryptionTypeSettingList clonedObj = new EncryptionTypeSettingList();

            if (m_EncryptionTypeList != null)
            {
                clonedObj.EncryptionTypeList = m_EncryptionTypeList.Clone();
            }

            if (m_PasswordTypeList != null)
            {
                clonedObj.PasswordTypeList = m_PasswordTypeList.Clone();
            }

            return clonedObj;
        }

        /// <summary>
        /// EncryptionTypeList is compared before PasswordTypeList. A list present on one side only
        /// returns false, two absent lists pass, and two present lists are decided by the other
        /// side's Equals. A null argument returns false.
        /// </summary>
        public bool Equals(EncryptionTypeSettingList obj)
        {
            if (null != obj)
            {
                //EncryptionTypeListÌÞÛé
                if (((null == m_EncryptionTypeList) && (null != obj.EncryptionTypeList)) || ((null != m_EncryptionTypeList) && (null == obj.EncryptionTypeList)))
                {
                    return false;
                }
                if ((null != m_EncryptionTypeList) && (null != obj.EncryptionTypeList) && (!obj.EncryptionTypeList.Equals(m_EncryptionTypeList)))
                {
                    return false;
                }
                //PasswordTypeListÌÞÛé
                if (((null == m_PasswordTypeList) && (null != obj.PasswordTypeList)) || ((null != m_PasswordTypeList) && (null == obj.PasswordTypeList)))
                {
                    return false;
                }
                if ((null != m_PasswordTypeList) && (null != obj.PasswordTypeList) && (!obj.PasswordTypeList.Equals(m_PasswordTypeList)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public EncryptionTypeList EncryptionTypeList
        {
            get
            {
                return m_EncryptionTypeList;
            }
            set
            {
                this.m_EncryptionTypeList = value;
            }
        }

        public PasswordTypeList PasswordTypeList
        {
            get
            {
                return m_PasswordTypeList;
            }
            set
            {
                this.m_PasswordTypeList = value;
            }
        }
    }
}
