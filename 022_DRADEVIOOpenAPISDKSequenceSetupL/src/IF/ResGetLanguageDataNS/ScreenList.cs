/*
 * Wraps a Screen array whose items are written to XML as repeated Screen elements, and offers
 * copy, compare, add and remove operations over it. Add and RemoveAt never edit the array in
 * place. Each builds a new array and clones every kept element, so element references a caller
 * held before the call are no longer the list's elements afterward. A null array is the empty
 * state: Add replaces it with a real array, and ArraySize reports it as "0".
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    public class ScreenList
    {
        private Screen[] m_Screen;

        #region "Constructor and Destructor"
        public ScreenList()
        {
            this.m_Screen = null;
        }

        public ScreenList(Screen[] screen)
        {
            this.m_Screen = screen;
        }

        #endregion

        #region "Method"

        /// <summary>
        /// A deep copy that keeps the length and the null slots. For [a, null, b], the copy is a
        /// new length-3 array holding clones of a and b, with null at index 1.
        /// </summary>
        public ScreenList Clone()
        {
            ScreenList ScreenList = new ScreenList();
            if (m_Screen != null)
            {
                ScreenList.Screen = new Screen[m_Screen.Length];
                for (int i = 0; i < m_Screen.Length; i++)
                {
                    if (m_Screen[i] != null)
                    {
                        ScreenList.Screen[i] = m_Screen[i].Clone();
                    }
                }
            }
            return ScreenList;
        }

        /// <summary>
        /// Two null arrays are equal. Otherwise the lengths must match and each position is
        /// compared: null matches only null, and other pairs are left to Screen's own Equals.
        /// </summary>
        public Boolean Equals(ScreenList obj)
        {
            if (obj != null)
            {

                if (obj != null)
                {
                    if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
                    {
                        return false;
                    }
                    if (m_Screen != null && obj.Screen != null)
                    {
                        // Checked before the loop so that indexing obj.Screen[i] with this array's
                        // indexes stays in range.
                        if (m_Screen.Length != obj.Screen.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Screen.Length; i++)
                        {
                            if ((m_Screen[i] == null && obj.Screen[i] != null) || (m_Screen[i] != null && obj.Screen[i] == null))
                            {
                                return false;
                            }
                            if (m_Screen[i] != null && obj.Screen[i] != null)
                            {
                                if (!obj.Screen[i].Equals(m_Screen[i]))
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
            return false;
        }
        #endregion

        #region "User method"

        /// <summary>
        /// Add target to array of class.
        /// </summary>
        /// <param name="target">Target instance is added.</param>
        /// <returns>Returns index of target added.</returns>
        public int Add(Screen target)
        {
            // A null array is treated as empty, so the first Add yields a one-element array.
            if (m_Screen == null)
            {
                m_Screen = new Screen[0];
            }
            Screen[] newArray = new Screen[m_Screen.Length + 1];
            for (int i = 0; i < m_Screen.Length; i++)
            {
                if (m_Screen[i] != null)
                {
                    newArray[i] = m_Screen[i].Clone();
                }
            }
            // target is cloned without a null check. A null target therefore throws
            // NullReferenceException before m_Screen is replaced.
            newArray[m_Screen.Length] = target.Clone();
            m_Screen = newArray;
            // The new element is always last. For an existing length of 2, the array grows to 3
            // and 2 is returned.
            return m_Screen.Length - 1;
        }

        /// <summary>
        /// Remove target from array of class.
        /// </summary>
        /// <param name="target">Target instance is removed.</param>
        public void RemoveAt(int target)
        {
            if (m_Screen == null)
            {
                return;
            }

            // A null array or an index outside 0 to Length-1 is ignored silently, with no
            // exception to signal the miss.
            if (target < 0 || target >= m_Screen.Length)
            {
                return;
            }
            else
            {
                // j is the write position in the shorter array. Removing index 1 from [a, b, c]
                // copies clones of a to 0 and c to 1.
                int j = 0;
                Screen[] newArray = new Screen[m_Screen.Length - 1];
                for (int i = 0; i < m_Screen.Length; i++)
                {
                    if (target != i)
                    {
                        if (m_Screen[i] != null && j < newArray.Length)
                        {
                            newArray[j] = m_Screen[i].Clone();
                        }
                        // j advances even for a null slot, so nulls keep their place relative to
                        // the other elements.
                        j++;
                    }
                }
                m_Screen = newArray;
            }
        }

        #endregion

        #region "Property"

        /// <summary>
        /// Get Array size of the Screen.
        /// </summary>
        public string ArraySize
        {
            get 
            {
                // The count is returned as a decimal string.
                if (m_Screen == null)
                {
                    return "0";
                }
                else
                {
                    return m_Screen.Length.ToString();
                }
            }
            // Any assigned value is discarded; the count always comes from the array.
            set 
            {            
            }
        }

        /// <summary>
        /// Screen
        /// </summary>
        [XmlElement("Screen")]
        public Screen[] Screen
        {
            // The given array is stored as is, not copied, so later changes the caller makes to it
            // show up in this list.
            set { m_Screen = value; }
            get { return m_Screen; }
        }
        #endregion
    }
}
