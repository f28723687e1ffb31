/*
 * Keeps an array of ScreenListScreen entries and manages it by copying. Add and RemoveAt each
 * build a new array one element longer or shorter and fill it with clones of the surviving
 * entries, so earlier references to the array or its elements no longer reach the list. Clone
 * deep-copies element by element, Equals compares lengths and then each position, and ArraySize
 * reports the count as text. A null array stands for an empty list in Clone, Add, RemoveAt and
 * ArraySize, but Equals treats null and an empty array as different.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{

    public class ScreenList
    {
        public ScreenList()
        {
            m_ScreenListScreen = null;
        }
        public ScreenList(ScreenListScreen[] screen)
        {
            // The caller's array is stored as is, not copied, so later changes to that array show
            // through this list.
            m_ScreenListScreen = screen;
        }
        public ScreenList Clone()
        {

            ScreenList o = new ScreenList();
            if (this.m_ScreenListScreen != null)
            {
                o.ScreenListScreen = new ScreenListScreen[this.m_ScreenListScreen.Length];
                for (int i = 0; i < this.m_ScreenListScreen.Length; i++)
                {
                    if (this.m_ScreenListScreen[i] != null)
                    {
                        // Null entries are left null in the copy, so the clone keeps the same
                        // length and positions.
                        o.ScreenListScreen[i] = this.m_ScreenListScreen[i].Clone();
                    }
                }
            }

            return o;
        }
        public bool Equals(ScreenList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_ScreenListScreen == null && obj.ScreenListScreen != null || m_ScreenListScreen != null && obj.ScreenListScreen == null) return false;
                    if (m_ScreenListScreen != null && obj.ScreenListScreen != null)
                    {
                        // 配列比較
                        if (m_ScreenListScreen.Length != obj.ScreenListScreen.Length) return false;
                        // Entries are compared pairwise by position, so the same entries in a
                        // different order make the lists unequal.
                        for (int i = 0; i < m_ScreenListScreen.Length; i++)
                        {
                            if (m_ScreenListScreen[i] == null && obj.ScreenListScreen[i] != null || m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] == null) return false;
                            if (m_ScreenListScreen[i] != null && obj.ScreenListScreen[i] != null && !obj.ScreenListScreen[i].Equals(this.m_ScreenListScreen[i])) return false;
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
        public int Add(ScreenListScreen target)
        {
            if (m_ScreenListScreen == null)
            {
                // Starting from an empty array lets the first Add use the same grow path as later
                // calls.
                m_ScreenListScreen = new ScreenListScreen[0];
            }

            ScreenListScreen[] buf = new ScreenListScreen[m_ScreenListScreen.Length + 1];
            for (int i = 0; i < m_ScreenListScreen.Length; i++)
            {
                // Existing entries are replaced by clones on every Add, so an element reference
                // taken from the ScreenListScreen getter before the call is no longer part of the
                // list.
                if (m_ScreenListScreen[i] != null) buf[i] = m_ScreenListScreen[i].Clone();
            }
            // The stored entry is a clone of target, so later changes to the caller's object do
            // not reach the list. A null target throws NullReferenceException here.
            buf[m_ScreenListScreen.Length] = target.Clone();

            m_ScreenListScreen = buf;
            // Returns the index of the new entry. For example, with two entries before the call,
            // the new array has length 3 and the result is 2.
            return m_ScreenListScreen.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (m_ScreenListScreen == null)
            {
                return;
            }

            // An index outside 0 to Length - 1 is ignored without an exception.
            if (target < 0 || target >= m_ScreenListScreen.Length)
            {
                return;
            }

            int tmpCnt = 0;
            // tmpCnt tracks the next free slot in the shorter array. For example, removing index 1
            // from three entries copies index 0 to slot 0 and index 2 to slot 1.
            ScreenListScreen[] buf = new ScreenListScreen[m_ScreenListScreen.Length - 1];
            for (int i = 0; i < m_ScreenListScreen.Length; i++)
            {
                if (target != i)
                {
                    if (m_ScreenListScreen[i] != null && buf.Length > tmpCnt)
                        buf[tmpCnt] = m_ScreenListScreen[i].Clone();
                    tmpCnt++;
                }
            }
            // Removing the last remaining entry leaves an empty array rather than null. ArraySize
            // reports "0" in both cases.
            m_ScreenListScreen = buf;
        }
        public string ArraySize
        {
            get
            {
                if (m_ScreenListScreen == null)
                {
                    return "0";
                }
                return m_ScreenListScreen.Length.ToString();
            }
            // Assigned values are discarded, so the count always comes from the array itself.
            set
            {
            }
        }

        /// <summary>
        /// XmlSerializer writes each array entry as its own ScreenListScreen element directly under
        /// this object, with no wrapping element.
        /// </summary>
        [XmlElement("ScreenListScreen")]
        public ScreenListScreen[] ScreenListScreen
        {
            get
            {
                return m_ScreenListScreen;
            }
            set
            {
                m_ScreenListScreen = value;
            }
        }
        ScreenListScreen[] m_ScreenListScreen;
    }

}
