/*
 * Holds an array of MediaInfo entries that XmlSerializer writes as repeated MediaInfo elements.
 * The list is copy-on-write: Add and RemoveAt each allocate a new array and place a Clone of every
 * kept element into it, so element objects held by callers stop belonging to the list after either
 * call. Clone and Equals walk the array element by element and defer to MediaInfo.Clone and
 * MediaInfo.Equals. A null array stands for an empty list, and ArraySize reports "0" for it.
 * ArraySize also reports "0" for a zero-length array.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MediaInfoListNS
{
    /// <summary>
    /// This is the class of MediaInfoList.
    /// </summary>
    public class MediaInfoList
    {
        #region -Members-
        /// <summary>
        /// This field stays null until Add runs or the array is set, whether directly or by
        /// deserialization.
        /// </summary>
        private MediaInfo[] m_MediaInfo = null;
        #endregion

        #region -Constructor-
        /// <summary>
        /// This is the constructor of MediaInfoList.
        /// </summary>
        public MediaInfoList()
        {
            m_MediaInfo = null;
        }
        #endregion

        #region -Public Methods-

        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public MediaInfoList Clone()
        {
            MediaInfoList tObj = new MediaInfoList();
            if (this.m_MediaInfo != null)
            {
                // The copy has the same length, and null slots stay null.
                tObj.MediaInfo = new MediaInfo[this.m_MediaInfo.Length];
                for (int intIndex = 0; intIndex < this.m_MediaInfo.Length; intIndex++)
                {
                    if (this.m_MediaInfo[intIndex] != null)
                    {
                        // Each element is cloned, so changing a copied MediaInfo never affects the
                        // source list.
                        tObj.MediaInfo[intIndex] = this.m_MediaInfo[intIndex].Clone();
                    }
                }
            }
            return tObj;
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        /// <returns> 
        /// false：Differ from the contents of the object specified behind one which performs comparison<br></br>
        /// true ：Same as the contents of the object specified behind one which performs comparison
        /// </returns>
        public bool Equals(MediaInfoList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Exactly one null array means the lists differ. Note that a null array and an
                    // empty array count as different.
                    if (this.m_MediaInfo == null && obj.MediaInfo != null ||
                        this.m_MediaInfo != null && obj.MediaInfo == null)
                    {
                        return false;
                    }
                    if (this.m_MediaInfo != null && obj.MediaInfo != null)
                    {
                        // Different lengths fail at once, so the loop below can index both arrays
                        // safely.
                        if (this.m_MediaInfo.Length != obj.MediaInfo.Length)
                        {
                            return false;
                        }
                        for (int intIndex = 0; intIndex < this.m_MediaInfo.Length; intIndex++)
                        {
                            // A null slot matches only a null slot at the same index.
                            if (this.m_MediaInfo[intIndex] == null && obj.MediaInfo[intIndex] != null ||
                                this.m_MediaInfo[intIndex] != null && obj.MediaInfo[intIndex] == null)
                            {
                                return false;
                            }
                            if (this.m_MediaInfo[intIndex] != null && obj.MediaInfo[intIndex] != null)
                            {
                                // Element comparison uses MediaInfo.Equals, which checks all five
                                // of its string fields.
                                if (!obj.MediaInfo[intIndex].Equals(this.m_MediaInfo[intIndex]))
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

                // Reached when both arrays are null, or when every element pair matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This method adds the new element to the class object.
        /// </summary>
        public int Add(MediaInfo target)
        {
            // Generate temporary object of array type.
            if (this.m_MediaInfo == null)
            {
                // Starting from an empty array lets the same copy code handle both the null case
                // and the populated case.
                this.m_MediaInfo = new MediaInfo[0];
            }
            // The new array is one slot longer. For example, with 2 existing items it has length 3
            // and the new item goes into index 2.
            MediaInfo[] tTargetArray = new MediaInfo[this.m_MediaInfo.Length + 1];
            for (int intIndex = 0; intIndex < this.m_MediaInfo.Length; intIndex++)
            {
                if (this.m_MediaInfo[intIndex] != null)
                {
                    // Existing items are re-cloned rather than moved, so references obtained from
                    // MediaInfo before this call no longer point into the list.
                    tTargetArray[intIndex] = this.m_MediaInfo[intIndex].Clone();
                }
            }
            // The list stores a clone of target, so the caller's later edits to target are not
            // seen here. A null target cannot be added, because Clone is called on it.
            tTargetArray[this.m_MediaInfo.Length] = target.Clone();
            this.m_MediaInfo = tTargetArray;
            // Returns the new item's index, which equals the previous count.
            return this.m_MediaInfo.Length - 1;
        }

        /// <summary>
        /// This method removes the existed element from the class object.
        /// </summary>
        public void RemoveAt(int target)
        {
            // Generate temporary object of array type.
            if (this.m_MediaInfo == null)
            {
                return;
            }
            // An out-of-range index is ignored silently rather than raising an error.
            if (target < 0 || target >= this.m_MediaInfo.Length)
            {
                return;
            }
            int intTargetArrayIndex = 0;
            // For example, removing index 0 from 3 items gives a 2-slot array holding the old
            // items 1 and 2.
            MediaInfo[] tTargetArray = new MediaInfo[this.m_MediaInfo.Length - 1];
            for (int intIndex = 0; intIndex < this.m_MediaInfo.Length; intIndex++)
            {
                if (target != intIndex)
                {
                    // The index check keeps writes within the shorter array.
                    if (this.m_MediaInfo[intIndex] != null && intTargetArrayIndex < tTargetArray.Length)
                    {
                        tTargetArray[intTargetArrayIndex] = this.m_MediaInfo[intIndex].Clone();
                    }
                    // The write position advances for every kept slot, including null ones, so
                    // surviving entries keep their order and null gaps.
                    intTargetArrayIndex++;
                }
            }
            this.m_MediaInfo = tTargetArray;
        }
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of MediaInfoList
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_MediaInfo == null)
                {
                    return "0";
                }
                return (this.m_MediaInfo.Length.ToString());
            }
            // Assignments are discarded, so the count cannot be set apart from the array itself.
            set
            {
            }
        }

        /// <summary>
        ///   Media Information.
        /// </summary>
        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo
        {
            get
            {
                // Returns the live array itself, so changes made to its slots alter this list
                // directly.
                return this.m_MediaInfo;
            }
            set
            {
                this.m_MediaInfo = value;
            }
        }
        #endregion
    }
}
