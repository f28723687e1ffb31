/*
 * Wraps a string array of EncryptionTarget values that XmlSerializer writes as repeated
 * EncryptionTarget elements. Changes go through Add, which appends one entry, and RemoveAt, which
 * drops one entry. Each builds a new array and assigns it to the field, so an array obtained
 * earlier through the property keeps its old contents. Clone, Equals and ArraySize work from
 * whatever array is current. Equals checks for null, then length, then each entry ordinally.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
	public class EncryptionTargetList
	{
        /// <summary>
        /// The XmlElement attribute makes each target its own EncryptionTarget element placed
        /// directly in the parent, rather than inside a wrapping list element.
        /// </summary>
        [XmlElement("EncryptionTarget")]
        public string[] EncryptionTarget
        {
            get { return m_EncryptionTarget; }
            set { m_EncryptionTarget = value; }
        }
        private string[] m_EncryptionTarget;

        public EncryptionTargetList()
        {
        }

        public EncryptionTargetList Clone()
        {
            // The copy owns a separate array holding the same immutable strings, so resizing one
            // instance does not affect the other.
            EncryptionTargetList EncryptionTargetListData = new EncryptionTargetList();
            // Make a deep copy of [EncryptionTarget]
            if (this.m_EncryptionTarget != null)
            {
                EncryptionTargetListData.EncryptionTarget = new string[this.m_EncryptionTarget.Length];
                for (int i = 0; i < this.m_EncryptionTarget.Length; i++)
                {
                    EncryptionTargetListData.EncryptionTarget[i] = this.m_EncryptionTarget[i];
                }
            }
            return EncryptionTargetListData;
        }
		
        public bool Equals(EncryptionTargetList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null state is compared first. A null array on one side and an empty one on
                    // the other are unequal, though ArraySize reports "0" for both.
                    if ((this.m_EncryptionTarget == null && obj.EncryptionTarget != null) ||
                        (this.m_EncryptionTarget != null && obj.EncryptionTarget == null))
                    {
                        return false;
                    }
                    else if (this.m_EncryptionTarget != null && obj.EncryptionTarget != null)
                    {
                        // Arrays of different lengths fail before any element is read, which also
                        // keeps the index loop below within bounds of obj.EncryptionTarget.
                        if (this.m_EncryptionTarget.Length != obj.EncryptionTarget.Length)
                        {
                            return false;
                        }
                        // Entries are compared in order. For example, {"A",null} against
                        // {"A",null} is equal, but {"A",null} against {"A","B"} fails at index 1
                        // because of the one-sided null.
                        for (int i = 0; i < this.m_EncryptionTarget.Length; i++)
                        {
                            if ((this.m_EncryptionTarget[i] == null && obj.EncryptionTarget[i] != null) ||
                                (this.m_EncryptionTarget[i] != null && obj.EncryptionTarget[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_EncryptionTarget[i] != null && obj.EncryptionTarget[i] != null &&
                                     !obj.EncryptionTarget[i].Equals(this.m_EncryptionTarget[i]))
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
        /// Appends target, null allowed, by allocating an array one slot longer and copying the
        /// existing entries across. For example, on a null field the first call creates an empty
        /// array, adds the entry at index 0 and returns 0. A second call returns 1.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_EncryptionTarget == null)
            {
                m_EncryptionTarget = new string[0];
            }
            string[] temporaryArray = new string[m_EncryptionTarget.Length + 1];
            for(int i=0; i < m_EncryptionTarget.Length; i++)
            {
                if(m_EncryptionTarget[i] != null)
                {
 	                temporaryArray[i] = m_EncryptionTarget[i];
                }
            }
            temporaryArray[m_EncryptionTarget.Length] = target;
            m_EncryptionTarget = temporaryArray;
            return m_EncryptionTarget.Length - 1;
        }
		
        /// <summary>
        /// Deletes the entry at target and shifts later entries down one place. For example,
        /// removing index 1 from {"A","B","C"} leaves {"A","C"}.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_EncryptionTarget == null)
            {
                return;
            }
            // A null array or an index outside zero to length minus one makes the call do nothing
            // rather than throw.
            if (target < 0 || target >= m_EncryptionTarget.Length)
            {
                return;
            }
            // j counts only the kept entries, so it is the next free slot in the shorter array.
            int j = 0;
            string[] tmpArray = new string[m_EncryptionTarget.Length - 1];
            for (int i = 0; i < m_EncryptionTarget.Length; i++)
            {
                if (target != i)
                {
                    if (m_EncryptionTarget[i] != null && j < tmpArray.Length)
                    {
                        tmpArray[j] = m_EncryptionTarget[i];
                    }
                    j++;
                }
            }
            m_EncryptionTarget = tmpArray;
        }
		
        /// <summary>
        /// The count is computed from the array on each read. The empty setter makes XmlSerializer
        /// write the count, while values read back are discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_EncryptionTarget == null)
                {
                    return "0";
                }
                return m_EncryptionTarget.Length.ToString();
            }
            set {}
        }
	}
}
