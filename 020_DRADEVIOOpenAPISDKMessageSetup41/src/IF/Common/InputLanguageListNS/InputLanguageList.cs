/*
 * Keeps an ordered array of input-language strings, serialized as repeated InputLanguage elements,
 * with copy, compare, append and remove operations. Entries are stored as given rather than
 * cloned, since strings cannot change in place. Add and RemoveAt replace the array with a newly
 * built one on each call. The array stays null until the first Add or until the property is
 * assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputLanguageListNS
{
    public class InputLanguageList
    {
        /// <summary>
        /// Null means no list at all, which is distinct from the empty array left after removing
        /// the last entry.
        /// </summary>
        private string[] m_InputLanguage;

        public InputLanguageList()
        {
        }

        /// <summary>
        /// The copy gets its own array, so growing or shrinking either list leaves the other
        /// intact, while the string instances are shared.
        /// </summary>
        public InputLanguageList Clone()
        {
            InputLanguageList ret = new InputLanguageList();

            if (m_InputLanguage != null)
            {
                ret.InputLanguage = new string[m_InputLanguage.Length];
                for (int i=0; i<m_InputLanguage.Length; i++)
                {
                    ret.InputLanguage[i] = m_InputLanguage[i];
                }
            }

            return ret;
        }

        /// <summary>
        /// Order-sensitive and ordinal: ["en", "fr"] and ["fr", "en"] are unequal, and so are "en"
        /// and "EN". Null slots must line up on both sides.
        /// </summary>
        public bool Equals(InputLanguageList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_InputLanguage == null && obj.InputLanguage != null) ||
                        (m_InputLanguage != null && obj.InputLanguage == null))
                    {
                        return false;
                    }
                    if (m_InputLanguage != null && obj.InputLanguage != null)
                    {
                        if (m_InputLanguage.Length != obj.InputLanguage.Length)
                        {
                            return false;
                        }
                        for (int i=0; i<m_InputLanguage.Length; i++)
                        {
                            if ((m_InputLanguage[i] == null && obj.InputLanguage[i] != null) ||
                                (m_InputLanguage[i] != null && obj.InputLanguage[i] == null))
                            {
                                return false;
                            }
                            if (m_InputLanguage[i] != null && obj.InputLanguage[i] != null &&
                                !(obj.InputLanguage[i].Equals(m_InputLanguage[i])))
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
        /// A null target is accepted and stored as a null entry. The return value is the new last
        /// index, for example 0 for the first entry and 3 when three entries already exist.
        /// </summary>
        public int Add(string target)
        {
            if (m_InputLanguage == null)
            {
                m_InputLanguage = new string[0];
            }

            string[] buf = new string[m_InputLanguage.Length+1];
            for (int i=0; i<m_InputLanguage.Length; i++)
            {
                if (m_InputLanguage[i] != null)
                {
                    buf[i] = m_InputLanguage[i];
                }
            }

            buf[m_InputLanguage.Length] = target;

            m_InputLanguage = buf;
            return m_InputLanguage.Length-1;
        }

        /// <summary>
        /// With length 3 and target 2, the result keeps old slots 0 and 1. A negative or too-large
        /// index, or a null array, leaves the list untouched.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_InputLanguage == null)
            {
                return;
            }
            if ((target < 0) || (target >= m_InputLanguage.Length))
            {
                return;
            }

            int j=0;
            string[] buf = new string[m_InputLanguage.Length-1];
            for (int i=0; i<m_InputLanguage.Length; i++)
            {
                if (target != i)
                {
                    if (m_InputLanguage[i] != null && j < buf.Length)
                    {
                        buf[j] = m_InputLanguage[i];
                    }
                    j++;
                }
            }
            m_InputLanguage = buf;
        }

        /// <summary>
        /// Reports the count as text; the empty setter exists only so XmlSerializer will write the
        /// property, and anything assigned to it is dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_InputLanguage == null)
                {
                    return "0";
                }
                else
                {
                    return m_InputLanguage.Length.ToString();
                }
            }
            set { }
        }

        /// <summary>
        /// Each string is written as its own InputLanguage element. The live array is exposed, so
        /// writing into it alters the list directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement("InputLanguage")]
        public string[] InputLanguage
        {
            get { return m_InputLanguage; }
            set { m_InputLanguage = value; }
        }
    }
}
