/*
 * Keeps authentication server entries in a plain array that is replaced, never resized, on each
 * change. Add and RemoveAt build a new array filled with clones of the kept entries, so any entry
 * reference a caller obtained earlier is detached from the list afterwards. Clone and Equals work
 * entry by entry through the entry type's own Clone and Equals. The array is exposed for XML
 * serialization as repeated AuthenticationServerInformation elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformationList
    {
        /// <summary>
        /// Null means there is no array at all, which differs from an empty array: ArraySize
        /// reports "0" for both, but Equals treats them as unequal.
        /// </summary>
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;

        public AuthenticationServerInformationList()
        {
            m_AuthenticationServerInformation = null;
        }

        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList ret = new AuthenticationServerInformationList();

            if (m_AuthenticationServerInformation != null)
            {
                // The copy has the same length as the source and null slots stay null, so every
                // entry keeps its index.
                ret.AuthenticationServerInformation = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length];
                for (int i=0; i<m_AuthenticationServerInformation.Length; i++)
                {
                    if (m_AuthenticationServerInformation[i] != null)
                    {
                        ret.AuthenticationServerInformation[i] = m_AuthenticationServerInformation[i].Clone();
                    }
                }
            }

            return ret;
        }

        public bool Equals(AuthenticationServerInformationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_AuthenticationServerInformation == null && obj.AuthenticationServerInformation != null) ||
                        (m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation == null))
                    {
                        return false;
                    }
                    if (m_AuthenticationServerInformation != null && obj.AuthenticationServerInformation != null)
                    {
                        // Lengths must match before entries are compared pairwise by index, so
                        // order matters.
                        if (m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
                        {
                            return false;
                        }
                        for (int i=0; i<m_AuthenticationServerInformation.Length; i++)
                        {
                            if ((m_AuthenticationServerInformation[i] == null && obj.AuthenticationServerInformation[i] != null) ||
                                (m_AuthenticationServerInformation[i] != null && obj.AuthenticationServerInformation[i] == null))
                            {
                                return false;
                            }
                            if (m_AuthenticationServerInformation[i] != null && obj.AuthenticationServerInformation[i] != null &&
                                !(obj.AuthenticationServerInformation[i].Equals(m_AuthenticationServerInformation[i])))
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

        public int Add(AuthenticationServerInformation target)
        {
            if (m_AuthenticationServerInformation == null)
            {
                // Treating a null array as empty lets the first Add produce a one-element array.
                m_AuthenticationServerInformation = new AuthenticationServerInformation[0];
            }

            AuthenticationServerInformation[] buf = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length+1];
            for (int i=0; i<m_AuthenticationServerInformation.Length; i++)
            {
                if (m_AuthenticationServerInformation[i] != null)
                {
                    buf[i] = m_AuthenticationServerInformation[i].Clone();
                }
            }

            // The caller's object is cloned, so changing it after Add does not change the list; a
            // null target throws NullReferenceException here.
            buf[m_AuthenticationServerInformation.Length] = target.Clone();

            m_AuthenticationServerInformation = buf;
            // Returns the new entry's index: with two entries before the call, the new array has
            // length 3 and the entry sits at index 2.
            return m_AuthenticationServerInformation.Length-1;
        }

        public void RemoveAt(int target)
        {
            if (m_AuthenticationServerInformation == null)
            {
                return;
            }
            // A null array or an index outside 0..Length-1 is ignored without an exception.
            if ((target < 0) || (target >= m_AuthenticationServerInformation.Length))
            {
                return;
            }

            // j is the next free slot in buf and advances for every kept slot, null or not, so
            // kept entries keep their order. For example, removing index 1 from [a, b, c] puts a
            // at 0 and c at 1. Removing the only entry leaves an empty array, not null.
            int j=0;
            AuthenticationServerInformation[] buf = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length-1];
            for (int i=0; i<m_AuthenticationServerInformation.Length; i++)
            {
                if (target != i)
                {
                    if (m_AuthenticationServerInformation[i] != null && j < buf.Length)
                    {
                        buf[j] = m_AuthenticationServerInformation[i].Clone();
                    }
                    j++;
                }
            }
            m_AuthenticationServerInformation = buf;
        }

        public string ArraySize
        {
            get
            {
                if (m_AuthenticationServerInformation == null)
                {
                    return "0";
                }
                else
                {
                    return m_AuthenticationServerInformation.Length.ToString();
                }
            }
            // The setter ignores its value, so the count always follows the array; an ArraySize
            // element read back by the XML serializer has no effect.
            set { }
        }

        /// <summary>
        /// XmlElement without a wrapper makes the serializer write each entry as its own
        /// AuthenticationServerInformation element directly inside the list's element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            get { return m_AuthenticationServerInformation; }
            set { m_AuthenticationServerInformation = value; }
        }
    }
}
