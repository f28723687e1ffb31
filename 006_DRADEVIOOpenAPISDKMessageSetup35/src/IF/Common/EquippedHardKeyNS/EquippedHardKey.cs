/*
 * Keeps a list of strings as a plain array, which XmlSerializer writes as repeated Value elements
 * with no wrapper, and offers copy, compare, append and remove. The array may be null, and Clone,
 * Equals and ArraySize all handle that case. Add turns a null array into a one-element array,
 * while RemoveAt does nothing on a null array or an index out of range. Each Add or RemoveAt
 * builds a new array, one longer or shorter, so the Value reference changes on every edit.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.EquippedHardKeyNS
{
	public class EquippedHardKey
	{
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        private string[] m_Value;

        public EquippedHardKey()
        {
        }

        public EquippedHardKey Clone()
        {
            EquippedHardKey EquippedHardKeyData = new EquippedHardKey();
            // Make a deep copy of [Value]
            if (this.m_Value != null)
            {
                // A new array of the same length with each string copied, so resizing or replacing
                // entries in one array leaves the other alone.
                EquippedHardKeyData.Value = new string[this.m_Value.Length];
                for (int i = 0; i < this.m_Value.Length; i++)
                {
                    EquippedHardKeyData.Value[i] = this.m_Value[i];
                }
            }
            return EquippedHardKeyData;
        }
		
        public bool Equals(EquippedHardKey obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_Value == null && obj.Value != null) ||
                        (this.m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    else if (this.m_Value != null && obj.Value != null)
                    {
                        // Lengths must match before elements are compared by position; order
                        // matters, so [A, B] and [B, A] differ.
                        if (this.m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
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
		
        public int Add(string target)
        {
            if (this.m_Value == null)
            {
                m_Value = new string[0];
            }
            // Example: with [A, B], Add("C") makes an array of length 3, copies A and B into slots
            // 0 and 1, puts C in slot 2 and returns 2.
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
		
        public void RemoveAt(int target)
        {
            if (m_Value == null)
            {
                return;
            }
            if (target < 0 || target >= m_Value.Length)
            {
                return;
            }
            int j = 0;
            // Example: removing index 1 from [A, B, C] copies A to slot 0 and C to slot 1, giving
            // [A, C]. Removing the only element leaves an empty array, not null, and Equals then
            // treats it as unequal to a null Value.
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
        /// Reports the count as text, "0" for a null array; the empty setter discards anything
        /// assigned, so the count always follows the array.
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
