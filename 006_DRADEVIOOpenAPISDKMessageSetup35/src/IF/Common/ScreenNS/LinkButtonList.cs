/*
 * Holds an ordered array of link buttons that XmlSerializer reads and writes as repeated
 * LinkButton elements, and lets callers copy, compare, append and remove entries. Add and RemoveAt
 * never resize in place. Each builds a new array and fills it with clones of the kept elements, so
 * references read earlier from the LinkButton property no longer belong to the list afterwards.
 * Clone and Equals walk the array element by element, and a null array or a null slot must match
 * on both sides.
 */
using System;
using System.Xml.Serialization;
using LinkButton = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LinkButtonNS.LinkButton;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenNS
{
    public class LinkButtonList
    {
        /// <summary>
        /// Stays null until Add or the LinkButton setter assigns it; the setter stores the caller's
        /// array as given, without cloning it.
        /// </summary>
        private LinkButton[] m_LinkButton;

        public LinkButtonList()
        {
            m_LinkButton = null;
        }

        /// <summary>
        /// Produces a deep copy with the same length, each non-null element cloned and null slots
        /// kept null. A null array on this instance leaves the copy's array null too.
        /// </summary>
        public LinkButtonList Clone()
        {
            LinkButtonList target = new LinkButtonList();
            if (m_LinkButton != null)
            {
                target.LinkButton = new LinkButton[m_LinkButton.Length];
                for (int counter = 0; counter < m_LinkButton.Length; counter++)
                {
                    if (m_LinkButton[counter] != null)
                    {
                        target.LinkButton[counter] = m_LinkButton[counter].Clone();
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// Two lists match when both arrays are null, or when both have the same length and each
        /// position holds either null on both sides or elements whose own Equals returns true.
        /// Order counts, so the same buttons in a different order compare unequal.
        /// </summary>
        public bool Equals(LinkButtonList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_LinkButton == null && obj.LinkButton != null || m_LinkButton != null && obj.LinkButton == null)
                    {
                        return false;
                    }
                    if (m_LinkButton != null && obj.LinkButton != null)
                    {
                        if (m_LinkButton.Length != obj.LinkButton.Length)
                        {
                            return false;
                        }
                        for (int index0 = 0; index0 < m_LinkButton.Length; index0++)
                        {
                            if (m_LinkButton[index0] == null && obj.LinkButton[index0] != null || m_LinkButton[index0] != null && obj.LinkButton[index0] == null)
                            {
                                return false;
                            }
                            if (m_LinkButton[index0] != null && obj.LinkButton[index0] != null && !obj.LinkButton[index0].Equals(m_LinkButton[index0]))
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
        /// Appends a clone of target and returns its index: for a list of 2 the new array has
        /// length 3, the clone goes to index 2, and 2 is returned. target must not be null, because
        /// its Clone is called.
        /// </summary>
        public int Add(LinkButton target)
        {
            // initialize collection, if it's uninitialized
            if (m_LinkButton == null)
            {
                m_LinkButton = new LinkButton[0];
            }

            LinkButton[] temp = new LinkButton[m_LinkButton.Length + 1];
            for (int counter = 0; counter < m_LinkButton.Length; counter++)
            {
                if (m_LinkButton[counter] != null)
                {
                    temp[counter] = m_LinkButton[counter].Clone();
                }
            }
            temp[m_LinkButton.Length] = target.Clone();
            m_LinkButton = temp;

            return m_LinkButton.Length - 1;
        }

        /// <summary>
        /// A null array, a negative index or an index past the end leaves the list unchanged. For
        /// length 3 and target 1, counters 0 and 2 are cloned into slots 0 and 1 of a length-2
        /// array. index1 advances even for null slots, so later elements keep their relative
        /// positions.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_LinkButton == null)
            {
                return;
            }
            if (target < 0 || target >= m_LinkButton.Length)
            {
                return;
            }
            int index1 = 0;
            LinkButton[] temp = new LinkButton[m_LinkButton.Length - 1];
            for (int counter = 0; counter < m_LinkButton.Length; counter++)
            {
                if (target != counter)
                {
                    if (m_LinkButton[counter] != null && index1 < temp.Length)
                    {
                        temp[index1] = m_LinkButton[counter].Clone();
                    }
                    index1++;
                }
            }
            m_LinkButton = temp;
        }

        /// <summary>
        /// Reports the element count as text, and "0" when the array is null.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_LinkButton == null)
                {
                    return ("0");
                }
                return (m_LinkButton.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        [XmlElement("LinkButton")]
        public LinkButton[] LinkButton
        {
            get
            {
                return m_LinkButton;
            }
            set
            {
                m_LinkButton = value;
            }
        }
    }
}
