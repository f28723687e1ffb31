/*
 * Wraps a string array that XmlSerializer writes as repeated Value elements, and adds array-style
 * editing on top. Add and RemoveAt each allocate a resized array and swap it into the field, so
 * references to the old array keep the old contents. ArraySize exposes the length as text. Clone
 * copies the array, and Equals compares length, then each position.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	public class BookOriginalValueList
	{
        /// <summary>
        /// Because of XmlElement, each string in the array becomes its own Value element and no
        /// container element wraps them.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        private string[] m_Value;

        public BookOriginalValueList()
        {
        }

        public BookOriginalValueList Clone()
        {
            // The copy gets its own array, so later Add or RemoveAt calls on either instance leave
            // the other unchanged. The strings themselves are shared, which is harmless because
            // they are immutable.
            BookOriginalValueList BookOriginalValueListData = new BookOriginalValueList();
            // Make a deep copy of [Value]
            if (this.m_Value != null)
            {
                BookOriginalValueListData.Value = new string[this.m_Value.Length];
                for (int i = 0; i < this.m_Value.Length; i++)
                {
                    BookOriginalValueListData.Value[i] = this.m_Value[i];
                }
            }
            return BookOriginalValueListData;
        }
		
        public bool Equals(BookOriginalValueList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and a zero-length array are not equal. RemoveAt on a
                    // one-element array leaves a zero-length array, not null.
                    if ((this.m_Value == null && obj.Value != null) ||
                        (this.m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    else if (this.m_Value != null && obj.Value != null)
                    {
                        if (this.m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        // Position matters: {"A","B"} and {"B","A"} have the same length but fail
                        // at index 0.
                        for (int i = 0; i < this.m_Value.Length; i++)
                        {
                            if ((this.m_Value[i] == null && obj.Value[i] != null) ||
                                (this.m_Value[i] != null && obj.Value[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_Value[i] != null && obj.Value[i] != null &&
                                     !obj.Value[i].Equals(this.m_Value[i]))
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
        /// Grows the array by one slot and places target, which may be null, at the end. For
        /// example, with {"X"} the result is {"X",target} and the return value is 1, the new
        /// element's index. A null array is first treated as empty, so the first Add returns 0.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_Value == null)
            {
                m_Value = new string[0];
            }
            string[] temporaryArray = new string[m_Value.Length + 1];
            for(int i=0; i < m_Value.Length; i++)
            {
                if(m_Value[i] != null)
                {
 	                temporaryArray[i] = m_Value[i];
                }
            }
            temporaryArray[m_Value.Length] = target;
            m_Value = temporaryArray;
            return m_Value.Length - 1;
        }
		
        /// <summary>
        /// Copies every element except the one at target, closing the gap. For example, removing
        /// index 0 from {"A","B"} gives {"B"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Value == null)
            {
                return;
            }
            // An index below zero or at or past the length is ignored silently, as is a call on a
            // null array.
            if (target < 0 || target >= m_Value.Length)
            {
                return;
            }
            int j = 0;
            string[] tmpArray = new string[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (target != i)
                {
                    if (m_Value[i] != null && j < tmpArray.Length)
                    {
                        tmpArray[j] = m_Value[i];
                    }
                    j++;
                }
            }
            m_Value = tmpArray;
        }
		
        /// <summary>
        /// A null array reports "0", the same as an empty one, so ArraySize cannot tell those two
        /// states apart even though Equals can. The empty setter keeps the property writable for
        /// XmlSerializer, and incoming values are dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Value == null)
                {
                    return "0";
                }
                return m_Value.Length.ToString();
            }
            set {}
        }
	}
}
