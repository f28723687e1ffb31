/*
 * Holds an ordered array of SpecialAddress entries, which XmlSerializer writes as repeated
 * SpecialAddress elements, plus helpers to copy, compare, grow and shrink it. The array stays null
 * until Add or the setter fills it, and each method treats null differently from an empty array.
 * Add and RemoveAt never edit the array in place. Each builds a new array, fills it with Clone()
 * of every kept non-null entry and then swaps it in, so an array handed out earlier by the getter
 * keeps its old contents. Equals compares both arrays position by position, so the same entries in
 * another order do not match.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.SpecialAddressListNS
{
    /// <summary>
    /// Use this class to store multiple destination types of all destination types.
    /// </summary>
    public class SpecialAddressList
    {
        ///<xsd:element name="SpecialAddress" type="SpecialAddressType" minOccurs="1" maxOccurs="unbounded" />
        private SpecialAddress[] m_SpecialAddress;


        public SpecialAddressList()
        {
            // The array starts as null rather than empty, so a new list reports ArraySize "0" and
            // equals only another list whose array is also null.
            m_SpecialAddress = null;
        }

        #region Methods
        /// <summary>
        /// Deep copy of SpecialAddressList class.
        /// </summary>
        public SpecialAddressList Clone()
        {
            SpecialAddressList c = new SpecialAddressList();
            // When the source array is null, the copy's array stays null too, and the null test in
            // the loop condition keeps the loop from reading it.
            if (m_SpecialAddress != null) c.SpecialAddress = new SpecialAddress[m_SpecialAddress.Length];
            for (int i = 0; m_SpecialAddress != null && i < m_SpecialAddress.Length; i++)
            {
                // Null slots stay null in the copy, so the copy keeps the same length and the same
                // positions.
                if (m_SpecialAddress[i] != null) c.SpecialAddress[i] = m_SpecialAddress[i].Clone();
            }
            return c;
        }
        /// <summary>
        /// Compare whether this.value and SpecialAddressList.value are the same. 
        /// </summary>
        public bool Equals(SpecialAddressList obj)
        {
            if (obj == null) return false;
            
            if (obj != null)
            {
                // A null array and an empty array count as different here: after Add and then
                // RemoveAt(0), a list holds an empty array and no longer equals a new list.
                if ((m_SpecialAddress == null && obj.SpecialAddress != null) || (m_SpecialAddress != null && obj.SpecialAddress == null)) return false;
                if (m_SpecialAddress != null && obj.SpecialAddress != null)
                {
                    if (m_SpecialAddress.Length != obj.SpecialAddress.Length) return false;
                    for (int i = 0; i < m_SpecialAddress.Length; i++)
                    {
                        if ((m_SpecialAddress[i] == null && obj.SpecialAddress[i] != null) || (m_SpecialAddress[i] != null && obj.SpecialAddress[i] == null)) return false;
                        // Each element pair is compared with SpecialAddress.Equals, called on the
                        // other list's element and only when both slots are non-null.
                        if (m_SpecialAddress[i] != null && obj.SpecialAddress[i] != null && !obj.SpecialAddress[i].Equals(m_SpecialAddress[i])) return false;
                    }
                }
            }
            else return false;
        
            return true;
        }
        /// <summary>
        /// It adds in SpecialAddress type array elements specified.
        /// </summary>
        public int Add(SpecialAddress target)
        {
            // Starting from an empty array lets the first Add reuse the general path, with the
            // copy loop running zero times.
            if (m_SpecialAddress == null) m_SpecialAddress = new SpecialAddress[0];

            SpecialAddress[] buff = new SpecialAddress[m_SpecialAddress.Length + 1];
            for (int i = 0; i < m_SpecialAddress.Length; i++)
            {
                if (m_SpecialAddress[i] != null) buff[i] = m_SpecialAddress[i].Clone();
            }
            // target must not be null, because Clone is called on it; the list stores that copy,
            // so later changes to target do not show up here.
            buff[m_SpecialAddress.Length] = target.Clone();
            m_SpecialAddress = buff;
            // Returns the index of the new entry, for example 2 when the list already held two
            // entries.
            return m_SpecialAddress.Length -1;
        }
        
        /// <summary>
        /// It deletes the element, which index specified in SpecialAddress type array. 
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_SpecialAddress == null) return;
            // An index that is negative or past the end is ignored without an error.
            if (target < 0 || target >= m_SpecialAddress.Length) return;
            
            int ptr = 0;
            SpecialAddress[] buff = new SpecialAddress[m_SpecialAddress.Length - 1];
            for (int i = 0; i < m_SpecialAddress.Length; i++)
            {
                if (target == i) continue;
                else
                {
                    // ptr counts the kept slots: with [A,B,C] and target 1, A goes to buff[0] and
                    // C to buff[1]. Since exactly one valid index is skipped, ptr < buff.Length
                    // holds on every pass.
                    if (m_SpecialAddress[i] != null && ptr < buff.Length) buff[ptr] = m_SpecialAddress[i].Clone();
                    ptr++;    
                }
            }
            m_SpecialAddress = buff;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Instances of the SpecialAddress element type.
        /// </summary>
        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress
        {
            // The getter returns the live array, not a copy, and the setter keeps the caller's
            // array as given, without cloning it.
            get { return m_SpecialAddress; }
            set { m_SpecialAddress = value; }
        }
        /// <summary>
        /// Get the number of array SpecialAddress elements.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Null slots count toward the size, and the count is returned as text.
                if (m_SpecialAddress == null) return "0";
                else return m_SpecialAddress.Length.ToString();
            }
            // Any value assigned to ArraySize, including one read back by XmlSerializer, is
            // dropped; the size always comes from the array.
            set { }
        }
        #endregion
    }
}
