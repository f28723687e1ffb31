using System;

using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// This class describes list of GeneralDocumentAccount.
    /// </summary>
    public class GeneralDocumentAccountList
    {
        /// <summary>
        /// Null means no GeneralDocumentAccount elements; Clone, Equals and ArraySize keep null
        /// distinct from an empty array, though ArraySize gives "0" for both.
        /// </summary>
        private GeneralDocumentAccount[] m_GeneralDocumentAccount;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralDocumentAccountList" /> class.
        /// </summary>
        public GeneralDocumentAccountList()
        {
            m_GeneralDocumentAccount = null;
        }

        /// <summary>
        /// To clone GeneralDocumentAccountList object
        /// </summary>
        /// <returns>
        /// cloned GeneralDocumentAccountList object
        /// </returns>
        public GeneralDocumentAccountList Clone()
        {
            // Deep copy: each non-null entry is cloned so the copy shares no account objects with
            // this list; null slots stay null at the same index.
            GeneralDocumentAccountList obj = new GeneralDocumentAccountList();
            if (this.m_GeneralDocumentAccount != null)
            {
                obj.GeneralDocumentAccount = new GeneralDocumentAccount[this.m_GeneralDocumentAccount.Length];
                for (int i = 0; i < this.m_GeneralDocumentAccount.Length; i++)
                {
                    if (this.m_GeneralDocumentAccount[i] != null)
                    {
                        obj.GeneralDocumentAccount[i] = this.m_GeneralDocumentAccount[i].Clone();
                    }
                }
            }
            return obj;
        }


        /// <summary>
        /// Compares this GeneralDocumentAccountList with an object GeneralDocumentAccountList.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(GeneralDocumentAccountList obj)
        {
            // Comparison is by position, so identical entries in a different order make the lists
            // unequal, and a null list differs from an empty one.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_GeneralDocumentAccount == null && obj.GeneralDocumentAccount != null ||
                    this.m_GeneralDocumentAccount != null && obj.GeneralDocumentAccount == null)
                {
                    return false;
                }
                if (this.m_GeneralDocumentAccount != null && obj.GeneralDocumentAccount != null)
                {
                    if (this.m_GeneralDocumentAccount.Length != obj.GeneralDocumentAccount.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_GeneralDocumentAccount.Length; i++)
                    {
                        // A null slot matches only a null slot at the same index.
                        if (this.m_GeneralDocumentAccount[i] == null && obj.GeneralDocumentAccount[i] != null ||
                            this.m_GeneralDocumentAccount[i] != null && obj.GeneralDocumentAccount[i] == null)
                        {
                            return false;
                        }
                        if (this.m_GeneralDocumentAccount[i] != null && obj.GeneralDocumentAccount[i] != null &&
                            !obj.GeneralDocumentAccount[i].Equals(this.m_GeneralDocumentAccount[i]))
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
        /// <summary>
        /// Add GeneralDocumentAccount into the GeneralDocumentAccountList array.
        /// </summary>
        /// <param name="target">GeneralDocumentAccount to Add
        /// </param>
        /// <returns>
        /// return index of added GeneralDocumentAccount
        /// </returns>
        public int Add(GeneralDocumentAccount target)
        {
            // A null list is treated as empty, so the first Add returns index 0.
            if (m_GeneralDocumentAccount == null)
            {
                m_GeneralDocumentAccount = new GeneralDocumentAccount[0];
            }
            // Worked example: with 2 entries the new array has 3 slots; entries 0 and 1 are cloned
            // across and the new entry lands at 2, which is returned.
            GeneralDocumentAccount[] oldItems = new GeneralDocumentAccount[m_GeneralDocumentAccount.Length + 1];
            for (int i = 0; i < m_GeneralDocumentAccount.Length; i++)
            {
                if (m_GeneralDocumentAccount[i] != null)
                {
                    oldItems[i] = m_GeneralDocumentAccount[i].Clone();
                }
            }
            // target is cloned so later edits by the caller do not alter the list; a null target
            // throws before the array is swapped.
            oldItems[m_GeneralDocumentAccount.Length] = target.Clone();
            m_GeneralDocumentAccount = oldItems;
            return m_GeneralDocumentAccount.Length - 1;
        }

        /// <summary>
        /// RemoveAt list of Information by using index
        /// </summary>
        /// <param name="target">index of GeneralDocumentAccount<para>
        /// - must be non-negative number greater than -1</para><para>
        /// - must be less than size of list</para> 
        /// <para>see ArraySize attribute</para>
        /// </param> 
        public void RemoveAt(int target)
        {
            if (m_GeneralDocumentAccount == null)
            {
                return;
            }
            // Out-of-range indexes and a null list are ignored without an exception.
            if (target < 0 || target >= m_GeneralDocumentAccount.Length)
            {
                return;
            }
            int itemsCounter = 0;
            // Removing the last remaining entry leaves an empty array rather than null, which
            // Equals treats as different from a new list.
            GeneralDocumentAccount[] oldItems = new GeneralDocumentAccount[this.m_GeneralDocumentAccount.Length - 1];
            for (int i = 0; i < m_GeneralDocumentAccount.Length; i++)
            {
                if (target != i)
                {
                    // The counter moves past null slots too, so the remaining entries keep their
                    // order and positions relative to each other.
                    if (m_GeneralDocumentAccount[i] != null && itemsCounter < oldItems.Length)
                    {
                        oldItems[itemsCounter] = m_GeneralDocumentAccount[i].Clone();
                    }
                    itemsCounter++;
                }
            }
            m_GeneralDocumentAccount = oldItems;
        }

        /// <summary>
        ///  This field describes number of Information that GeneralDocumentAccountList contains.
        ///  <para><b>Access to this property is ReadOnly.</b></para>
        /// </summary>
        public string ArraySize
        {
            // Returned as text for XML exchange; the empty setter discards deserialized values so
            // the count always follows the array.
            get { return m_GeneralDocumentAccount == null ? "0" : m_GeneralDocumentAccount.Length.ToString(); }
            set { }
        }
        /// <summary>
        ///  This field is used to access GeneralDocumentAccount by using index
        /// </summary>
        [XmlElement("GeneralDocumentAccount")]
        public GeneralDocumentAccount[] GeneralDocumentAccount
        {
            get { return m_GeneralDocumentAccount; }
            set { this.m_GeneralDocumentAccount = value; }
        }
    }
}
