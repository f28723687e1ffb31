/*
 * Keeps a list of transfer protocol strings in an array and lets callers append entries, remove
 * one by position, copy the list and compare two lists. When serialized, each entry becomes a
 * repeated TransferProtocol element with no wrapper around them. Add and RemoveAt each allocate a
 * new array and replace the field with it, so a reference obtained earlier from TransferProtocol
 * keeps the old contents. ArraySize reports the length as text and counts a null array as "0".
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Schema type : ScanFunctionInformation.TransferProtocolList
    /// </summary>
    public class TransferProtocolList
    {
        #region

        /// <summary>
        /// Support transfer protocol list
        /// </summary>
        private String[] m_TransferProtocol;

        #endregion

        #region

        /// <summary>
        /// Default Constructor
        /// </summary>
        public TransferProtocolList()
        {
        }

        #endregion

        #region 

        /// <summary>
        /// Clone TransferProtocolList
        /// </summary>
        public TransferProtocolList Clone()
        {
            TransferProtocolList target = new TransferProtocolList();

            // The copy keeps a null array when the source has none, so the two still compare
            // equal.
            if(m_TransferProtocol != null)
            {
                // A separate array of the same length is allocated, so the two lists can then be
                // changed independently.
                target.TransferProtocol = new String[m_TransferProtocol.Length];
                for(Int32 i=0; i < m_TransferProtocol.Length; i++)
                {
                    // String references are shared, and null slots are copied as null.
                    target.TransferProtocol[i] = m_TransferProtocol[i];
                }
            }

            return target;
        }

        #endregion

        #region 

        /// <summary>
        /// Compare info of TransferProtocolList.
        /// </summary>
        public bool Equals(TransferProtocolList obj)
        {
            // Two lists are equal only when both arrays are null, or both have the same length and
            // equal entries at each position.
            if(obj == null)
            {
                return false;
            }
            else
            {
                if(obj != null)
                {
                    // A null array against an empty array returns false, because the two are
                    // treated as different states.
                    if((m_TransferProtocol == null && obj.TransferProtocol != null) ||
 (m_TransferProtocol != null && obj.TransferProtocol == null))
                    {
                        return false;
                    }
                    if(m_TransferProtocol != null && obj.TransferProtocol != null)
                    {
                        // Checking the length first keeps every obj.TransferProtocol[i] read
                        // inside the bounds of the array.
                        if(m_TransferProtocol.Length != obj.TransferProtocol.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for(Int32 i=0; i < m_TransferProtocol.Length; i++)
                            {
                                // A slot that is null on only one side makes the lists unequal.
                                if((m_TransferProtocol[i] == null && obj.TransferProtocol[i] != null) ||
 (m_TransferProtocol[i] != null && obj.TransferProtocol[i] == null))
                                {
                                    return false;
                                }
                                // Ordinal, case-sensitive comparison, so "FTP" and "ftp" do not
                                // match.
                                if(m_TransferProtocol[i] != null && obj.TransferProtocol[i] != null &&
 !obj.TransferProtocol[i].Equals(m_TransferProtocol[i]))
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
                // Reached only after every position has matched, or when both arrays are null.
                return true;
            }
        }

        #endregion

        #region 

        /// <summary>
        /// Add-method for the Array of TransferProtocolList.
        /// </summary>
        public int Add(String target)
        {
            // With no array yet, an empty one is created, so the first Add returns index 0.
            if( m_TransferProtocol == null )
            {
                m_TransferProtocol = new String[0];
            }

            // The new array is one slot longer; the old entries are copied across and the new one
            // goes last.
            String[] temp_TransferProtocol = new String[m_TransferProtocol.Length + 1];
            for(int i=0; i < m_TransferProtocol.Length; i++)
            {
                // Null slots are not copied and stay at the new array's default null, so positions
                // line up.
                if(m_TransferProtocol[i] != null)
                    temp_TransferProtocol[i] = m_TransferProtocol[i];
            }
            // The new value is stored as given; a null target is accepted and still increases the
            // count.
            temp_TransferProtocol[m_TransferProtocol.Length] = target;
            m_TransferProtocol = temp_TransferProtocol;

            // For example, Add on a list of three returns 3, the index where the new value now
            // sits.
            return m_TransferProtocol.Length-1;
        }

        #endregion

        #region 

        /// <summary>
        /// RemoveAt-method for the Array of TransferProtocolList.
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array returns without change.
            if(m_TransferProtocol == null)
            {
                return;
            }
            // An index outside the range 0 to Length-1 returns quietly, with no exception.
            if(target < 0 || target >= m_TransferProtocol.Length)
            {
                return;
            }
            int index = 0;
            // Allocates an array one shorter; the range check guarantees the source has at least
            // one entry.
            String[] temp_TransferProtocol = new String[m_TransferProtocol.Length-1];
            for(int i=0; i < m_TransferProtocol.Length; i++)
            {
                // The entry at target is skipped and later entries shift down by one. For
                // ["a","b","c"] with target 1, the result is ["a","c"].
                if(target != i)
                {
                    if(m_TransferProtocol[i] != null && index < temp_TransferProtocol.Length)
                        temp_TransferProtocol[index] = m_TransferProtocol[i];
                    // index advances for every kept slot, null included, so nulls keep their
                    // positions.
                    index = index + 1;
                }
            }
            // After the last entry is removed the array is empty, not null.
            m_TransferProtocol = temp_TransferProtocol;

        }

        #endregion

        #region 

        /// <summary>
        /// Array size of TransferProtocol list.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if(m_TransferProtocol == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_TransferProtocol.Length.ToString();
                }
            }

            // Values written to ArraySize are ignored; it always reports the length of the current
            // array.
            set { }
        }

        #endregion

        #region 

        /// <summary>
        /// Support transfer protocol list
        /// </summary>
        [XmlElement("TransferProtocol")]
        public String[] TransferProtocol
        {
            // The getter and setter hand the array reference back and forth without copying it, so
            // the caller and the list share the same array.
            get { return this.m_TransferProtocol; }
            set { this.m_TransferProtocol = value; }
        }

        #endregion

    }
}
