/*
 * Holds a list of resolution values as strings. Add and RemoveAt edit the list by replacing the
 * array with a newly allocated one. Clone copies the array, and Equals compares it element by
 * element. The array is serialized as repeated Resolution elements, and ArraySize exposes its
 * length as text.
 */
using System.Xml.Serialization;
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS
{

    public class ResolutionList
    {
        private string[] m_Resolution;
        public ResolutionList()
        {
        }
        /// <summary>
        /// Stores the given array itself, not a copy, so later changes by the caller show through.
        /// A null argument leaves the list unset.
        /// </summary>
        public ResolutionList(string[] resolution)
        {
            this.m_Resolution = resolution;
        }
        /// <summary>
        /// Copies into a new array, so edits to the clone's array do not reach the source.
        /// </summary>
        public ResolutionList Clone()
        {
            ResolutionList clone = new ResolutionList();
            int n;
            if (this.m_Resolution != null)
            {
                clone.Resolution = new string[this.m_Resolution.Length];
                for (n = 0; n < this.m_Resolution.Length; n++)
                {
                    clone.Resolution[n] = this.m_Resolution[n];
                }
            }
            return clone;
        }
        /// <summary>
        /// Equal only when both arrays are null, or both have the same length with matching
        /// entries. Entries match when both are null or both are ordinally equal strings; null and
        /// empty arrays differ.
        /// </summary>
        public bool Equals(ResolutionList obj)
        {
            int n;
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_Resolution == null && obj.Resolution != null || this.m_Resolution != null && obj.Resolution == null)
                    {
                        return false;
                    }
                    else if (this.m_Resolution != null)
                    {
                        if (obj.Resolution == null)
                        {
                            return false;
                        }
                        if (this.m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        for (n = 0; n < this.m_Resolution.Length; n++)
                        {
                            if (this.m_Resolution[n] == null && obj.Resolution[n] != null || this.m_Resolution[n] != null && obj.Resolution[n] == null)
                            {
                                return false;
                            }
                            if (this.m_Resolution[n] != null && obj.Resolution[n] != null)
                            {
                                if (!obj.Resolution[n].Equals(this.m_Resolution[n]))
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
        /// <summary>
        /// Returns the index of the appended value. For example, adding to ["100","200"] yields
        /// ["100","200",value] and returns 2.
        /// </summary>
        public int Add(string target)
        {
            int n;
            if (this.m_Resolution == null)
            {
                this.m_Resolution = new string[0];
            }
            string[] clone = new string[this.m_Resolution.Length + 1];
            for (n = 0; n < this.m_Resolution.Length; n++)
            {
                if (this.m_Resolution[n] != null)
                {
                    clone[n] = this.m_Resolution[n];
                }
            }
            clone[this.m_Resolution.Length] = target;
            this.m_Resolution = clone;
            return this.m_Resolution.Length - 1;
        }
        /// <summary>
        /// An index outside the array, or a null array, changes nothing. Removing the only element
        /// leaves a zero-length array rather than null.
        /// </summary>
        public void RemoveAt(int target)
        {
            int innerCnt;
            int outterCnt;
            if (this.m_Resolution == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_Resolution.Length)
            {
                return;
            }
            innerCnt = 0;
            string[] buf = new string[this.m_Resolution.Length - 1];
            for (outterCnt = 0; outterCnt < this.m_Resolution.Length; outterCnt++)
            {
                if (target != outterCnt)
                {
                    if (this.m_Resolution[outterCnt] != null)
                    {
                        if (innerCnt < buf.Length)
                        {
                            buf[innerCnt] = this.m_Resolution[outterCnt];
                        }
                    }
                    innerCnt = innerCnt + 1;
                }
            }
            this.m_Resolution = buf;
        }
        /// <summary>
        /// The count comes from the array on each read. The empty setter lets XmlSerializer emit
        /// the property while ignoring any value it reads back.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Resolution == null)
                {
                    return "0";
                }
                return this.m_Resolution.Length.ToString();
            }
            set
            {
            }
        }
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            get
            {
                return this.m_Resolution;
            }
            set
            {
                this.m_Resolution = value;
            }
        }
    }
}
