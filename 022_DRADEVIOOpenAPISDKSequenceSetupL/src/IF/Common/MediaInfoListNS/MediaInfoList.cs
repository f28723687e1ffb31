using System;

using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS
{
    /// <summary>
    /// This class describes list of Media Information.
    /// </summary>
    public class MediaInfoList
    {
        /// <summary>
        /// Null means no MediaInfo elements; Clone, Equals and ArraySize all treat null as distinct
        /// from an empty array, though ArraySize reports "0" for both.
        /// </summary>
        private MediaInfo[] m_MediaInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaInfoList" /> class.
        /// </summary>
        public MediaInfoList()
        {
            m_MediaInfo = null;
        }

        /// <summary>
        /// To clone MediaInfoList object
        /// </summary>
        /// <returns>
        /// cloned MediaInfoList object
        /// </returns>
        public MediaInfoList Clone()
        {
            // Deep copy: each non-null entry is cloned so the copy shares no MediaInfo objects
            // with this list, and null slots stay null at the same index.
            MediaInfoList obj = new MediaInfoList();
            if (this.m_MediaInfo != null)
            {
                obj.MediaInfo = new MediaInfo[this.m_MediaInfo.Length];
                for (int i = 0; i < this.m_MediaInfo.Length; i++)
                {
                    if (this.m_MediaInfo[i] != null)
                    {
                        obj.MediaInfo[i] = this.m_MediaInfo[i].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Compares this MediaInfoList with an object MediaInfoList.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal </para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal </para>
        /// </returns>
        public bool Equals(MediaInfoList obj)
        {
            // Comparison is ordered and index by index: the same entries in a different order
            // compare unequal, and a null list differs from an empty array.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_MediaInfo == null && obj.MediaInfo != null ||
                    this.m_MediaInfo != null && obj.MediaInfo == null)
                {
                    return false;
                }
                if (this.m_MediaInfo != null && obj.MediaInfo != null)
                {
                    if (this.m_MediaInfo.Length != obj.MediaInfo.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_MediaInfo.Length; i++)
                    {
                        // A null slot matches only a null slot at the same index.
                        if (this.m_MediaInfo[i] == null && obj.MediaInfo[i] != null ||
                            this.m_MediaInfo[i] != null && obj.MediaInfo[i] == null)
                        {
                            return false;
                        }
                        if (this.m_MediaInfo[i] != null && obj.MediaInfo[i] != null &&
                            !obj.MediaInfo[i].Equals(this.m_MediaInfo[i]))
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
        /// Add MediaInfo into the MediaInfoList array.
        /// </summary>
        /// <param name="target">MediaInfo to Add
        /// </param>
        /// <returns>
        /// return index of added MediaInfo
        /// </returns>
        public int Add(MediaInfo target)
        {
            // Add works on a null list by starting from an empty array, so the first Add returns
            // index 0.
            if (m_MediaInfo == null)
            {
                m_MediaInfo = new MediaInfo[0];
            }
            // Worked example: with 3 entries the new array has 4 slots, the existing entries are
            // cloned into 0 to 2, and the new one goes to 3, which is returned.
            MediaInfo[] oldItems = new MediaInfo[m_MediaInfo.Length + 1];
            for (int i = 0; i < m_MediaInfo.Length; i++)
            {
                if (m_MediaInfo[i] != null)
                {
                    oldItems[i] = m_MediaInfo[i].Clone();
                }
            }
            // The caller's object is cloned, so later changes to target do not reach the list; a
            // null target throws here before the list is replaced.
            oldItems[m_MediaInfo.Length] = target.Clone();
            m_MediaInfo = oldItems;
            return m_MediaInfo.Length - 1;
        }

        /// <summary>
        /// Remove MediaInfo by using index
        /// </summary>
        /// <param name="target">index of target media info<para>
        /// - must be non-negative number greater than -1</para><para>
        /// - must be less than size of list</para> 
        /// <para>see ArraySize attribute</para>
        /// </param> 
        public void RemoveAt(int target)
        {
            if (m_MediaInfo == null)
            {
                return;
            }
            // An index out of range, or a call on a null list, is ignored silently rather than
            // throwing.
            if (target < 0 || target >= m_MediaInfo.Length)
            {
                return;
            }
            int itemsCounter = 0;
            // Removing the only entry leaves an empty array, not null, so Equals will then differ
            // from a freshly constructed list.
            MediaInfo[] oldItems = new MediaInfo[this.m_MediaInfo.Length - 1];
            for (int i = 0; i < m_MediaInfo.Length; i++)
            {
                // itemsCounter advances for every kept slot, including null ones, so surviving
                // entries keep their relative order and null slots stay null.
                if (target != i)
                {
                    if (m_MediaInfo[i] != null && itemsCounter < oldItems.Length)
                    {
                        oldItems[itemsCounter] = m_MediaInfo[i].Clone();
                    }
                    itemsCounter++;
                }
            }
            m_MediaInfo = oldItems;
        }

        /// <summary>
        ///  This field describes number of Information that MediaInfoList contains.
        ///  <para><b>Access to this property is ReadOnly.</b></para>
        /// </summary>
        public string ArraySize
        {
            // Reported as a string for XML exchange; the setter ignores any value so a
            // deserialized ArraySize cannot change the array.
            get { return m_MediaInfo == null ? "0" : m_MediaInfo.Length.ToString(); }
            set { }
        }

        /// <summary>
        ///  This field is used to access MediaInfo by using index
        /// </summary>
        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo
        {
            get { return m_MediaInfo; }
            set { this.m_MediaInfo = value; }
        }
    }
}
