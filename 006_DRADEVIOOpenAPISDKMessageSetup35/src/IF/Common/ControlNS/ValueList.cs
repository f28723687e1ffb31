using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
    /// <summary>
    /// Store control value group definition, which are combined with <Button/> element in focus change message (AppUpdate API) , storing transition destination screen list (AppReqExtSetStoreWithProgram API), storing screen list (AppReqExtGetListAdvanced API) or storing display property setting message (AppReqExtGetImageInfoAdvanced API).
    /// </summary>
    public class ValueList
    {
        ///<xsd:element name="Value" type="xsd:string" minOccurs="1" maxOccurs="15" />
        private string[] m_Value;

        /// <summary>
        /// Value starts as null, so ArraySize reports "0" until Add or the setter supplies values.
        /// </summary>
        public ValueList()
        {
            return;
        }

        #region Methods
        /// <summary>
        /// Deep copy of ValueList class.
        /// </summary>
        public ValueList Clone()
        {
            // Strings are immutable, so copying the references gives a deep copy; null entries
            // stay null.
            ValueList c = new ValueList();
            if (m_Value != null) c.Value = new string[m_Value.Length];
            for (int i = 0; m_Value != null && i < m_Value.Length; i++)
            {
                c.Value[i] = m_Value[i];
            }
            return c;
        }
        /// <summary>
        /// Compare whether this.value and ValueList.value are the same. 
        /// </summary>
        public bool Equals(ValueList obj)
        {
            // A null argument is never equal, even when this list holds no array.
            if (obj == null) return false;
            
            if (obj != null)
            {
                // A null array and an empty array count as different; values are compared in
                // order, by ordinal match.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)) return false;
                if (m_Value != null && obj.Value != null)
                {
                    if (m_Value.Length != obj.Value.Length) return false;
                    for (int i = 0; i < m_Value.Length; i++)
                    {
                        if ((m_Value[i] == null && obj.Value[i] != null) || (m_Value[i] != null && obj.Value[i] == null)) return false;
                        if (m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i])) return false;
                    }
                }
            }
            else return false;
        
            return true;
        }
        /// <summary>
        /// It adds in string type array elements specified.
        /// </summary>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_Value == null) m_Value = new string[0];

            // The message allows at most 15 values, but Add sets no limit, so the caller has to
            // keep the count within that.
            string[] buff = new string[m_Value.Length + 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (m_Value[i] != null) buff[i] = m_Value[i];
            }
            // A null target is stored as a null entry, since strings are not cloned.
            buff[m_Value.Length] = target;
            m_Value = buff;
            return m_Value.Length -1;
        }
        
        /// <summary>
        /// It deletes the element, which index specified in string type array. 
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_Value == null) return;
            // An index out of range is ignored without an error, and so is a call on a null array.
            if (target < 0 || target >= m_Value.Length) return;
            
            int ptr = 0;
            // Removing the only value leaves an empty array, not null.
            string[] buff = new string[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (target == i) continue;
                else
                {
                    // ptr advances even for null entries, so those stay null at their shifted
                    // position.
                    if (m_Value[i] != null && ptr < buff.Length) buff[ptr] = m_Value[i];
                    ptr++;    
                }
            }
            m_Value = buff;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Instances of the Value element type.
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Get the number of array Value elements.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is a string; a null array gives "0".
                if (m_Value == null) return "0";
                else return m_Value.Length.ToString();
            }
            // The setter discards its value, so the count always follows the array.
            set { }
        }
        #endregion
    }
}
