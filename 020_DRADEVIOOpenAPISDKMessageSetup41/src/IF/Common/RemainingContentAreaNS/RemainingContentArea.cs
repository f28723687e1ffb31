/*
 * Keeps an array of Group items that can be copied, compared element by element, grown with Add,
 * shrunk with RemoveAt and written by XML serialization. Add and RemoveAt never resize the array
 * in place. Each builds a new array, fills it with the Clone() results of the kept entries and
 * replaces the field. After either call, an array passed in through the constructor or the Group
 * setter is no longer the stored one. ArraySize reports the current length as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RemainingContentAreaNS
{
    public class RemainingContentArea
    {
        private Group[] m_Group;
    public RemainingContentArea() { 
        m_Group = null;
        
    }
    /// <summary>
    /// The array reference is stored as given. Later writes to the caller's array show up here
    /// until Add or RemoveAt replaces it.
    /// </summary>
    public RemainingContentArea(Group[] Group){
        m_Group = Group;
    }
    public RemainingContentArea Clone(){
        RemainingContentArea ret = new RemainingContentArea();
        // A null slot stays null in the copy. With no array set, the copy has no array either.
        // Equals treats that as different from an empty array.
        if (m_Group != null)
        {
            ret.Group = new Group[m_Group.Length];
            for (int i = 0; i < m_Group.Length; i++)
            {
                if (m_Group[i] != null)
                {
                    ret.Group[i] = m_Group[i].Clone();
                }
            }
        }
        return ret;
    }
    public bool Equals(RemainingContentArea obj){
if (obj != null) {
            if (obj != null)
            {
                if ((m_Group == null && obj.Group != null) ||
                    (m_Group != null && obj.Group == null))
                {
                    return false;
                }

                if (m_Group != null && obj.Group != null)
                {
                    // Arrays of different length are unequal. At equal length, entries are
                    // compared position by position, and a null slot matches only another null
                    // slot.
                    if (m_Group.Length != obj.Group.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_Group.Length; i++)
                    {
                        if ((m_Group[i] == null && obj.Group[i] != null) ||
                            (m_Group[i] != null && obj.Group[i] == null))
                        {
                            return false;
                        }
                        if (m_Group[i] != null && obj.Group[i] != null)
                        {
                            if (!obj.Group[i].Equals(m_Group[i]))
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
        else
        {
            return false;
        }

    }

        public int Add(Group target)
        {
            // A null array is treated as empty, so the first Add yields a one-element array and
            // returns 0.
            if (m_Group == null)
            {
                m_Group = new Group[0];
            }
            Group[] tmplist = new Group[m_Group.Length + 1];
            for (int i = 0; i < m_Group.Length; i++)
            {
                if (m_Group[i] != null)
                {
                    tmplist[i] = m_Group[i].Clone();
                }
            }
            // target must not be null, because its Clone() is called, and the array stores
            // whatever that Clone() returns. Example: with 2 entries the new array has length 3,
            // the clone goes into slot 2, and 2 is returned.
            tmplist[m_Group.Length] = target.Clone();
            m_Group = tmplist;
            return m_Group.Length - 1;
        }

        public void RemoveAt(int target)
        {
            if (m_Group == null)
            {
                return;
            }
            // A null array or an index outside 0..Length-1 is ignored. Nothing changes and no
            // exception is thrown.
            if (target < 0 || target >= m_Group.Length)
            {
                return;
            }
            int arraycnt = 0;
            Group[] tmplist = new Group[m_Group.Length - 1];
            // arraycnt is the next free slot in the shorter array. It advances even for null
            // entries, so those keep their relative position as null. Example: removing index 1
            // from three entries moves old slot 0 to 0 and old slot 2 to 1. Removing the only
            // entry leaves an empty array, not null.
            for (int i = 0; i < m_Group.Length; i++)
            {
                if (target != i)
                {
                    if (m_Group[i] != null && arraycnt < tmplist.Length)
                    {
                        tmplist[arraycnt] = m_Group[i].Clone();
                    }
                    arraycnt++;
                }
            }
            m_Group = tmplist;
        }


        public string ArraySize
        {
            get
            {
                // With no array set the count reads "0", the same text as for an empty array, even
                // though Equals tells those two states apart.
                if (m_Group == null)
                {
                    return ((int) 0).ToString();
                }
                return m_Group.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// With XmlSerializer, this attribute writes each element as its own Group element directly
        /// under the parent, with no wrapping array element.
        /// </summary>
        [XmlElement("Group")]
        public Group[] Group {
            get {
                return m_Group;
            }
            set {
                m_Group = value;
            }
        }

    }
}
