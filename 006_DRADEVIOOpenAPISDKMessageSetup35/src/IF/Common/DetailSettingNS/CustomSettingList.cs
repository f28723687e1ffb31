/*
 * Keeps an ordered array of CustomSetting objects in which a null array and an empty array are
 * distinct states: ArraySize reports "0" for both, but Equals treats them as different. Add and
 * RemoveAt never edit the array in place. Each builds a new array, fills it with clones of the
 * kept elements and swaps it in, so arrays or elements obtained earlier from the CustomSetting
 * property stop reflecting the list. Clone and Equals walk the array position by position and keep
 * null slots where they are.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class CustomSettingList
    {
        /// <summary>
        /// Custom Settings
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[] m_CustomSetting;
                    
        public CustomSettingList()
        {
            
            m_CustomSetting = null;
        }
        public CustomSettingList Clone()
        {
            CustomSettingList obj = new CustomSettingList();
            //Custom Settings
            if (this.m_CustomSetting != null)
            {
                // The copy gets an array of the same length, and slots that are null here are not
                // filled, so they stay null in the copy.
                obj.CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[this.m_CustomSetting.Length];
                for (int i1 = 0; i1 < this.m_CustomSetting.Length; i1++)
                {
                    if (this.m_CustomSetting[i1] != null)
                    {
                        obj.CustomSetting[i1] = this.m_CustomSetting[i1].Clone();
                    }
                }
            }
            return obj;
        }
        public bool Equals(CustomSettingList obj)
        {
            if (obj != null)
            {
                //Custom Settings
                if (obj != null)
                {
                    if (this.m_CustomSetting == null && obj.CustomSetting != null 
                        || this.m_CustomSetting != null && obj.CustomSetting == null)
                    {
                        return false;
                    }
                    if (this.m_CustomSetting != null && obj.CustomSetting != null)
                    {
                        // Arrays of different lengths are unequal; otherwise elements are compared
                        // pairwise by position, so the same elements in a different order do not
                        // match.
                        if (this.m_CustomSetting.Length != obj.CustomSetting.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_CustomSetting.Length; i1++)
                        {
                            if (this.m_CustomSetting[i1] == null && obj.CustomSetting[i1] != null 
                                || this.m_CustomSetting[i1] != null && obj.CustomSetting[i1] == null)
                            {
                                return false;
                            }
                            if (this.m_CustomSetting[i1] != null && obj.CustomSetting[i1] != null
                                    && !obj.CustomSetting[i1].Equals(this.m_CustomSetting[i1]))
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
        /// Returns the index of the new element. With 2 elements, the new array has length 3, the
        /// old elements land in slots 0 and 1, target goes to slot 2, and 2 is returned. A null
        /// target throws NullReferenceException at target.Clone(), and by then a null array has
        /// already become an empty one.
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting target)
        {
            if (m_CustomSetting == null)
            {
                m_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[0];
            }
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[] c = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[m_CustomSetting.Length + 1];
            for (int i0 = 0; i0 < m_CustomSetting.Length; i0++)
            {
                if (m_CustomSetting[i0] != null)
                {
                    c[i0] = m_CustomSetting[i0].Clone();
                }
            }
            // The list stores what target.Clone() returns, not target itself.
            c[m_CustomSetting.Length] = target.Clone();
            m_CustomSetting = c;
            return m_CustomSetting.Length - 1;
        }
        public void RemoveAt(int target)
        {
            if (m_CustomSetting == null)
            {
                return;
            }
            // An out-of-range index is ignored without error, and on an empty array that covers
            // every index.
            if (target < 0 || target >= m_CustomSetting.Length)
            {
                return;
            }
            int idx = 0;
            // Removing index 1 from three elements gives a two-slot array holding old elements 0
            // and 2. Removing the last remaining element leaves an empty array, not null.
            DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[] b = new DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[m_CustomSetting.Length - 1];
            for (int i0 = 0; i0 < m_CustomSetting.Length; i0++)
            {
                if (target != i0)
                {
                    if (m_CustomSetting[i0] != null && idx < b.Length)
                    {
                        b[idx] = m_CustomSetting[i0].Clone();
                    }
                    // idx advances past null slots too, so a null entry keeps its shifted position
                    // instead of being dropped.
                    idx++;
                }
            }
            m_CustomSetting = b;
        }
        public String ArraySize
        {
            // The setter discards its value, so the count always comes from the array.
            // XmlSerializer handles only public properties that have both accessors, so this
            // setter lets ArraySize take part in serialization while any incoming value is
            // ignored.
            set
            {
            }
            get
            {
                if (m_CustomSetting == null)
                {
                    return "0";
                }
                return m_CustomSetting.Length.ToString();
            }
        }
        /// <summary>
        /// With XmlElement on an array, XmlSerializer writes each item as its own CustomSetting
        /// element directly under this object, with no wrapping array element.
        /// </summary>
        [XmlElement("CustomSetting")]
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CustomSettingNS.CustomSetting[] CustomSetting
        {
            set
            {
                // Stores the caller's array itself, unlike Add and RemoveAt, so later edits to
                // that array are seen by the list.
                m_CustomSetting = value;
            }
            get
            {
                return m_CustomSetting;
            }
        }
    }
}
