/*
 * Keeps a growable array of GroupSettingInfo entries, serialized as repeated GroupSettingInfo
 * elements with a computed ArraySize. Add and RemoveAt replace the array with a new one built from
 * clones of the surviving entries, so object references a caller held before the call no longer
 * point into the list. Clone does the same element-by-element cloning, and Equals delegates each
 * element to GroupSettingInfo.Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class GroupSettingList
    {
        #region Member
        /// <summary>
        /// Member of m_GroupSettingInfo
        /// </summary>
        private GroupSettingInfo[] m_GroupSettingInfo;
        #endregion 

        #region Creator
        /// <summary>
        /// This is the default constructor of the class GroupSettingList.
        /// </summary>

        public GroupSettingList()
        {
        // Null is the start state, and Add turns it into an array on first use; an empty array
        // after RemoveAt is treated differently from null by Equals.
        m_GroupSettingInfo = null;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>GroupSettingList cloned object.</returns>
        public GroupSettingList Clone()
        {
            GroupSettingList clone = new GroupSettingList();

            if (this.m_GroupSettingInfo != null)
            {
                // A new array of equal length is filled with clones of the entries; null slots
                // stay null, so positions are kept.
                clone.GroupSettingInfo = new GroupSettingInfo[this.m_GroupSettingInfo.Length];
                for (int i = 0; i < this.m_GroupSettingInfo.Length; i++)
                {
                    if (this.m_GroupSettingInfo[i] != null)
                    {
                        clone.GroupSettingInfo[i] = this.m_GroupSettingInfo[i].Clone();
                    }
                }

            }


            return clone;

        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(GroupSettingList obj)
        {
            if (obj != null)
            {

                // Array presence is checked first: null against any array, even an empty one, is a
                // mismatch.
                if (obj != null)
                {
                    if (this.m_GroupSettingInfo == null && obj.GroupSettingInfo != null ||
                        this.m_GroupSettingInfo != null && obj.GroupSettingInfo == null)
                    {
                        return false;

                    }
                    else if (this.m_GroupSettingInfo != null && obj.GroupSettingInfo != null)
                    {
                        // Unequal lengths fail at once, which keeps the loop's indexing of obj's
                        // array within bounds.
                        if (this.m_GroupSettingInfo.Length != obj.GroupSettingInfo.Length)
                        {
                            return false;

                        }
                        for (int i = 0; i < this.m_GroupSettingInfo.Length; i++)
                        {
                            if (this.m_GroupSettingInfo[i] == null && obj.GroupSettingInfo[i] != null ||
                                this.m_GroupSettingInfo[i] != null && obj.GroupSettingInfo[i] == null)
                            {
                                return false;

                            }
                            else if ((this.m_GroupSettingInfo[i] != null && obj.GroupSettingInfo[i] != null) &&
                                obj.GroupSettingInfo[i].Equals(this.m_GroupSettingInfo[i]) == false)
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

            }
            else
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Add an item to GroupSettingInfo .
        /// </summary>
        /// <param name="target">Item to add.</param>
        /// <returns>int Position where the item was added to.</returns>
        public int Add(GroupSettingInfo target)
        {
            if (m_GroupSettingInfo == null)
            {
                m_GroupSettingInfo = new GroupSettingInfo[0];
            }
            // Every existing entry is re-cloned into the larger array, so a reference the caller
            // took to an earlier entry now points outside the list.
            GroupSettingInfo[] buf = new GroupSettingInfo[m_GroupSettingInfo.Length + 1];
            for (int i = 0; i < m_GroupSettingInfo.Length; i++)
            {
                if (this.m_GroupSettingInfo[i] != null)
                {
                    buf[i] = this.m_GroupSettingInfo[i].Clone();
                }
            }
            // Target must not be null, since its Clone is called; the list stores that clone, so
            // later changes to the caller's object do not reach the list. Example: with one entry,
            // the new array has length 2, the clone goes to slot 1, and 1 is returned.
            buf[m_GroupSettingInfo.Length] = target.Clone();
            m_GroupSettingInfo = buf;
            return m_GroupSettingInfo.Length - 1;

        }
        /// <summary>
        /// Remove an item from GroupSettingInfo .
        /// </summary>
        /// <param name="target">Zero-based index of the item to remove.</param>
        public void RemoveAt(int target)
        {
          if (m_GroupSettingInfo == null)
          {
            return;
          }
          // An index below 0 or at or past the length, or a null array, leaves the list unchanged
          // with no error.
          if ((target < 0) || (target >= m_GroupSettingInfo.Length))
          {
            return;
          }

          int nPos = 0;
          // Example: with three entries and target 0, the new array has length 2 and holds clones
          // of entries 1 and 2 in slots 0 and 1.
          GroupSettingInfo[] buf = new GroupSettingInfo[m_GroupSettingInfo.Length - 1];
          for (int i = 0; i < m_GroupSettingInfo.Length; i++)
          {
            if (target != i)
            {
              if (m_GroupSettingInfo[i] != null && nPos < buf.Length)
              {
                buf[nPos] = m_GroupSettingInfo[i].Clone();
              }
              nPos++;
            }
          }
          // Removing the only entry leaves an empty array, so ArraySize reports "0" but Equals no
          // longer matches a list whose array is null.
          m_GroupSettingInfo = buf;
        }

        #endregion

        #region Accessors
        /// <summary>
        /// Accessor of ArraySize .
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_GroupSettingInfo == null)
                {
                    return "0";
                }
                else
                {
                    return m_GroupSettingInfo.Length.ToString();
                }
            }
            // Assignments are ignored, so an ArraySize value read from XML never overrides the
            // count taken from the actual entries.
            set { }
        }
        /// <summary>
        /// Accessor of GroupSettingInfo .
        /// </summary>
        [System.Xml.Serialization.XmlElement("GroupSettingInfo")]
        public GroupSettingInfo[] GroupSettingInfo
        {
            get { return this.m_GroupSettingInfo; }
            set { this.m_GroupSettingInfo = value; }
        }
        #endregion

    }
}
