/*
 * Keeps a list of ColorMode strings in a plain array that XmlSerializer writes as repeated
 * ColorMode elements. Add and RemoveAt resize by building a new array one element longer or
 * shorter and assigning it to the field. Clone gives the copy its own array. Equals compares two
 * lists by null state, then length, then each position using ordinal string equality. ArraySize
 * reports the current element count as a string.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	public class ColorModeList
	{
        /// <summary>
        /// Each array entry is written as a separate ColorMode element under the parent element,
        /// with no wrapping list element.
        /// </summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get { return m_ColorMode; }
            set { m_ColorMode = value; }
        }
        private string[] m_ColorMode;

        public ColorModeList()
        {
        }

        public ColorModeList Clone()
        {
            // A fresh array of equal length receives the same string references, so later resizing
            // on one instance does not affect the other. A null array stays null.
            ColorModeList ColorModeListData = new ColorModeList();
            // Make a deep copy of [ColorMode]
            if (this.m_ColorMode != null)
            {
                ColorModeListData.ColorMode = new string[this.m_ColorMode.Length];
                for (int i = 0; i < this.m_ColorMode.Length; i++)
                {
                    ColorModeListData.ColorMode[i] = this.m_ColorMode[i];
                }
            }
            return ColorModeListData;
        }
		
        public bool Equals(ColorModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null list on one side only is a mismatch, which also makes a null list
                    // differ from an empty one.
                    if ((this.m_ColorMode == null && obj.ColorMode != null) ||
                        (this.m_ColorMode != null && obj.ColorMode == null))
                    {
                        return false;
                    }
                    else if (this.m_ColorMode != null && obj.ColorMode != null)
                    {
                        if (this.m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }
                        // Elements are matched index by index. A null at the same index on both
                        // sides counts as equal, and a one-sided null or any ordinal difference
                        // returns false.
                        for (int i = 0; i < this.m_ColorMode.Length; i++)
                        {
                            if ((this.m_ColorMode[i] == null && obj.ColorMode[i] != null) ||
                                (this.m_ColorMode[i] != null && obj.ColorMode[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_ColorMode[i] != null && obj.ColorMode[i] != null &&
                                     !obj.ColorMode[i].Equals(this.m_ColorMode[i]))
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
        /// Allocates a new array of length plus one, copies the old entries and puts target last.
        /// It returns the index of the new entry. For example, with three modes the new one lands
        /// at index 3 and 3 is returned. A null field first becomes an empty array, so the first
        /// Add returns 0.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_ColorMode == null)
            {
                m_ColorMode = new string[0];
            }
            string[] temporaryArray = new string[m_ColorMode.Length + 1];
            for(int i=0; i < m_ColorMode.Length; i++)
            {
                if(m_ColorMode[i] != null)
                {
 	                temporaryArray[i] = m_ColorMode[i];
                }
            }
            temporaryArray[m_ColorMode.Length] = target;
            m_ColorMode = temporaryArray;
            return m_ColorMode.Length - 1;
        }
		
        /// <summary>
        /// For a valid index, the result has one element fewer and keeps the order of the rest. For
        /// example, removing index 2 from {"A","B","C"} gives {"A","B"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ColorMode == null)
            {
                return;
            }
            // An invalid index, negative or not below the length, leaves the array untouched and
            // throws nothing.
            if (target < 0 || target >= m_ColorMode.Length)
            {
                return;
            }
            // j is the write position in the shorter array and advances only for kept elements,
            // which closes the gap left by the removed entry.
            int j = 0;
            string[] tmpArray = new string[m_ColorMode.Length - 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_ColorMode[i] != null && j < tmpArray.Length)
                    {
                        tmpArray[j] = m_ColorMode[i];
                    }
                    j++;
                }
            }
            m_ColorMode = tmpArray;
        }
		
        /// <summary>
        /// A null field reports "0". The setter does nothing, so the count always comes from the
        /// array itself, while XmlSerializer still treats the property as read-write and includes
        /// it.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_ColorMode == null)
                {
                    return "0";
                }
                return m_ColorMode.Length.ToString();
            }
            set {}
        }
	}
}
