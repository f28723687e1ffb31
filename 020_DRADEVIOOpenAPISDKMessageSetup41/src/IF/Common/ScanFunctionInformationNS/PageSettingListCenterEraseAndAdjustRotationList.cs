/*
 * Provides three scan-setting containers. PageSettingList keeps two independent arrays, plain
 * strings for page settings and PageSeparation objects for separation settings, each grown through
 * Add and shrunk through a remove method. CenterErase pairs an optional erase list with an
 * optional erase amount. AdjustRotationList keeps an array of strings with the same Add and
 * RemoveAt pattern. Each Add or remove builds a new array and replaces the old one, and each
 * Equals treats two nulls as equal and returns false at the first difference. The XmlElement
 * attributes make the serializer write array items as repeated elements directly under their
 * parent.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// The two arrays are unrelated in length; nothing here keeps a page setting and a page
    /// separation at the same index in step.
    /// </summary>
    public class PageSettingList
    {
        /// <summary>
        /// Page settings
        /// </summary>
        private String[] m_PageSetting;
        /// <summary>
        /// Page separation settings
        /// </summary>
        private PageSeparation[] m_PageSeparation;
                    
        public PageSettingList()
        {
            
            m_PageSeparation = null;
        }
        /// <summary>
        /// String entries are copied by reference, which is enough because strings are immutable.
        /// PageSeparation entries go through their own Clone, and null slots stay null in the copy.
        /// </summary>
        public PageSettingList Clone()
        {
            PageSettingList obj = new PageSettingList();
            //Page settings
            if (this.m_PageSetting != null)
            {
                obj.PageSetting = new String[this.m_PageSetting.Length];
                for (int i1 = 0; i1 < this.m_PageSetting.Length; i1++)
                {
                    obj.PageSetting[i1] = this.m_PageSetting[i1];
                }
            }
            //Page separation settings
            if (this.m_PageSeparation != null)
            {
                obj.PageSeparation = new PageSeparation[this.m_PageSeparation.Length];
                for (int i1 = 0; i1 < this.m_PageSeparation.Length; i1++)
                {
                    if (this.m_PageSeparation[i1] != null)
                    {
                        obj.PageSeparation[i1] = this.m_PageSeparation[i1].Clone();
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Compares PageSetting first and then PageSeparation. For each array, two nulls match and
        /// one null fails; otherwise the lengths and every position must match in order. So ["A",
        /// "B"] equals ["A", "B"] but not ["B", "A"] or ["A"].
        /// </summary>
        public bool Equals(PageSettingList obj)
        {
            if (obj != null)
            {
                //Page settings
                if (obj != null)
                {
                    if (this.m_PageSetting == null && obj.PageSetting != null 
                        || this.m_PageSetting != null && obj.PageSetting == null)
                    {
                        return false;
                    }
                    if (this.m_PageSetting != null && obj.PageSetting != null)
                    {
                        if (this.m_PageSetting.Length != obj.PageSetting.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_PageSetting.Length; i1++)
                        {
                            if (this.m_PageSetting[i1] == null && obj.PageSetting[i1] != null 
                                || this.m_PageSetting[i1] != null && obj.PageSetting[i1] == null)
                            {
                                return false;
                            }
                            if (this.m_PageSetting[i1] != null && obj.PageSetting[i1] != null
                                    && !obj.PageSetting[i1].Equals(this.m_PageSetting[i1]))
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
                //Page separation settings
                if (obj != null)
                {
                    if (this.m_PageSeparation == null && obj.PageSeparation != null 
                        || this.m_PageSeparation != null && obj.PageSeparation == null)
                    {
                        return false;
                    }
                    if (this.m_PageSeparation != null && obj.PageSeparation != null)
                    {
                        if (this.m_PageSeparation.Length != obj.PageSeparation.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_PageSeparation.Length; i1++)
                        {
                            if (this.m_PageSeparation[i1] == null && obj.PageSeparation[i1] != null 
                                || this.m_PageSeparation[i1] != null && obj.PageSeparation[i1] == null)
                            {
                                return false;
                            }
                            if (this.m_PageSeparation[i1] != null && obj.PageSeparation[i1] != null
                                    && !obj.PageSeparation[i1].Equals(this.m_PageSeparation[i1]))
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
        /// The Add overloads are chosen by argument type: a String goes to the page-setting array
        /// and a PageSeparation to the separation array. This overload copies the existing strings
        /// into an array one longer and puts pageSetting last; a null pageSetting is stored as a
        /// null entry. On a null array the result is index 0.
        /// </summary>
        public int Add(String pageSetting)
        {
            if (m_PageSetting == null)
            {
                m_PageSetting = new String[0];
            }
            String[] c = new String[m_PageSetting.Length + 1];
            for (int i0 = 0; i0 < m_PageSetting.Length; i0++)
            {
                if (m_PageSetting[i0] != null)
                {
                    c[i0] = m_PageSetting[i0];
                }
            }
            c[m_PageSetting.Length] = pageSetting;
            m_PageSetting = c;
            return m_PageSetting.Length - 1;
        }
        /// <summary>
        /// Clones every existing separation and the new one into an array one longer, so the list
        /// never holds the caller's object. pageSeparation must not be null, because its Clone is
        /// called. Returns the new last index, for example 2 when two entries were already present.
        /// </summary>
        public int Add(PageSeparation pageSeparation)
        {
            if (m_PageSeparation == null)
            {
                m_PageSeparation = new PageSeparation[0];
            }
            PageSeparation[] c = new PageSeparation[m_PageSeparation.Length + 1];
            for (int i0 = 0; i0 < m_PageSeparation.Length; i0++)
            {
                if (m_PageSeparation[i0] != null)
                {
                    c[i0] = m_PageSeparation[i0].Clone();
                }
            }
            c[m_PageSeparation.Length] = pageSeparation.Clone();
            m_PageSeparation = c;
            return m_PageSeparation.Length - 1;
        }
        /// <summary>
        /// Removes only from the page-setting array; separations use RemovePageSeparationAt. An
        /// out-of-range index or a null array is ignored. Removing index 0 from ["A", "B", "C"]
        /// copies B to slot 0 and C to slot 1, giving ["B", "C"], because idx counts only kept
        /// positions.
        /// </summary>
        public void RemoveAt(int pageSetting)
        {
            if (m_PageSetting == null)
            {
                return;
            }
            if (pageSetting < 0 || pageSetting >= m_PageSetting.Length)
            {
                return;
            }
            int idx = 0;
            String[] b = new String[m_PageSetting.Length - 1];
            for (int i0 = 0; i0 < m_PageSetting.Length; i0++)
            {
                if (pageSetting != i0)
                {
                    if (m_PageSetting[i0] != null && idx < b.Length)
                    {
                        b[idx] = m_PageSetting[i0];
                    }
                    idx++;
                }
            }
            m_PageSetting = b;
        }
        /// <summary>
        /// Follows the same removal pattern for separations, but kept entries are cloned, so the
        /// new array holds fresh objects rather than ones callers may still reference. Removing the
        /// only entry leaves an empty array rather than null, and Equals then treats it as
        /// different from a null array.
        /// </summary>
        public void RemovePageSeparationAt(int pageSeparation)
        {
            if (m_PageSeparation == null)
            {
                return;
            }
            if (pageSeparation < 0 || pageSeparation >= m_PageSeparation.Length)
            {
                return;
            }
            int idx = 0;
            PageSeparation[] b = new PageSeparation[m_PageSeparation.Length - 1];
            for (int i0 = 0; i0 < m_PageSeparation.Length; i0++)
            {
                if (pageSeparation != i0)
                {
                    if (m_PageSeparation[i0] != null && idx < b.Length)
                    {
                        b[idx] = m_PageSeparation[i0].Clone();
                    }
                    idx++;
                }
            }
            m_PageSeparation = b;
        }
        /// <summary>
        /// Counts page settings only and leaves out separations, so a list with two page settings
        /// and three separations reports "2". A null array reports "0", and the setter discards
        /// whatever value it receives.
        /// </summary>
        public String ArraySize
        {
            set
            {
            }
            get
            {
                if (m_PageSetting == null)
                {
                    return "0";
                }
                return m_PageSetting.Length.ToString();
            }
        }
        /// <summary>
        /// Without a wrapper element, each string is written as its own PageSetting element inside
        /// the list element.
        /// </summary>
        [XmlElement("PageSetting")]
        public String[] PageSetting
        {
            set
            {
                m_PageSetting = value;
            }
            get
            {
                return m_PageSetting;
            }
        }
        /// <summary>
        /// Each separation is likewise written as its own PageSeparation element, alongside the
        /// PageSetting elements.
        /// </summary>
        [XmlElement("PageSeparation")]
        public PageSeparation[] PageSeparation
        {
            set
            {
                m_PageSeparation = value;
            }
            get
            {
                return m_PageSeparation;
            }
        }
    }
    
    public class CenterErase
    {
        /// <summary>
        /// Center erase list
        /// </summary>
        private CenterEraseList m_CenterEraseList;
        /// <summary>
        /// Erase amount
        /// </summary>
        private CenterEraseAmount m_EraseAmount;
                    
        /// <summary>
        /// Both parts start null and are optional. Clone and Equals check for null before calling
        /// the parts' own methods.
        /// </summary>
        public CenterErase()
        {
            m_CenterEraseList = null;
            m_EraseAmount = null;
        }
        /// <summary>
        /// Each part is copied through its own Clone only when present, so an absent part stays
        /// null in the copy.
        /// </summary>
        public CenterErase Clone()
        {
            CenterErase obj = new CenterErase();
            //Center erase list
            if (this.m_CenterEraseList != null)
            {
                obj.CenterEraseList = this.m_CenterEraseList.Clone();
            }
            //Erase amount
            if (this.m_EraseAmount != null)
            {
                obj.EraseAmount = this.m_EraseAmount.Clone();
            }
            return obj;
        }
        /// <summary>
        /// Compares the erase list before the erase amount. A null argument, or exactly one side
        /// missing a part, gives false, and present parts are judged by the argument's Equals.
        /// </summary>
        public bool Equals(CenterErase obj)
        {
            if (obj != null)
            {
                //Center erase list
                if (this.m_CenterEraseList == null && obj.CenterEraseList != null 
                    || this.m_CenterEraseList != null && obj.CenterEraseList == null)
                {
                    return false;
                }
                if (this.m_CenterEraseList != null && obj.CenterEraseList != null
                        && !obj.CenterEraseList.Equals(this.m_CenterEraseList))
                {
                    return false;
                }
                //Erase amount
                if (this.m_EraseAmount == null && obj.EraseAmount != null 
                    || this.m_EraseAmount != null && obj.EraseAmount == null)
                {
                    return false;
                }
                if (this.m_EraseAmount != null && obj.EraseAmount != null
                        && !obj.EraseAmount.Equals(this.m_EraseAmount))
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
        public CenterEraseList CenterEraseList
        {
            set
            {
                m_CenterEraseList = value;
            }
            get
            {
                return m_CenterEraseList;
            }
        }
        /// <summary>
        /// The setter keeps the caller's reference; only Clone gives an independent copy.
        /// </summary>
        public CenterEraseAmount EraseAmount
        {
            set
            {
                m_EraseAmount = value;
            }
            get
            {
                return m_EraseAmount;
            }
        }
    }
    
    public class AdjustRotationList
    {
        private String[] m_AdjustRotation;
                    
        public AdjustRotationList()
        {
        }
        /// <summary>
        /// Copies the string array into a new array of the same length, so adding to or removing
        /// from the copy leaves the original untouched.
        /// </summary>
        public AdjustRotationList Clone()
        {
            AdjustRotationList obj = new AdjustRotationList();
            if (this.m_AdjustRotation != null)
            {
                obj.AdjustRotation = new String[this.m_AdjustRotation.Length];
                for (int i1 = 0; i1 < this.m_AdjustRotation.Length; i1++)
                {
                    obj.AdjustRotation[i1] = this.m_AdjustRotation[i1];
                }
            }
            return obj;
        }
        /// <summary>
        /// Order and length both matter. A null array matches only null, and non-null arrays must
        /// agree position by position, so ["A"] and ["A", "A"] differ.
        /// </summary>
        public bool Equals(AdjustRotationList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_AdjustRotation == null && obj.AdjustRotation != null 
                        || this.m_AdjustRotation != null && obj.AdjustRotation == null)
                    {
                        return false;
                    }
                    if (this.m_AdjustRotation != null && obj.AdjustRotation != null)
                    {
                        if (this.m_AdjustRotation.Length != obj.AdjustRotation.Length)
                        {
                            return false;
                        }
                        for (int i1 = 0; i1 < this.m_AdjustRotation.Length; i1++)
                        {
                            if (this.m_AdjustRotation[i1] == null && obj.AdjustRotation[i1] != null 
                                || this.m_AdjustRotation[i1] != null && obj.AdjustRotation[i1] == null)
                            {
                                return false;
                            }
                            if (this.m_AdjustRotation[i1] != null && obj.AdjustRotation[i1] != null
                                    && !obj.AdjustRotation[i1].Equals(this.m_AdjustRotation[i1]))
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
        /// Appends by building an array one longer; from a null array the first call returns 0 and
        /// leaves a one-element array. target may be null, and it is then stored as a null entry.
        /// </summary>
        public int Add(String target)
        {
            if (m_AdjustRotation == null)
            {
                m_AdjustRotation = new String[0];
            }
            String[] c = new String[m_AdjustRotation.Length + 1];
            for (int i0 = 0; i0 < m_AdjustRotation.Length; i0++)
            {
                if (m_AdjustRotation[i0] != null)
                {
                    c[i0] = m_AdjustRotation[i0];
                }
            }
            c[m_AdjustRotation.Length] = target;
            m_AdjustRotation = c;
            return m_AdjustRotation.Length - 1;
        }
        /// <summary>
        /// An index outside 0 to length minus one, or a null array, changes nothing. Otherwise the
        /// array shrinks by one: removing index 2 from ["A", "B", "C"] gives ["A", "B"].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_AdjustRotation == null)
            {
                return;
            }
            if (target < 0 || target >= m_AdjustRotation.Length)
            {
                return;
            }
            int idx = 0;
            String[] b = new String[m_AdjustRotation.Length - 1];
            for (int i0 = 0; i0 < m_AdjustRotation.Length; i0++)
            {
                if (target != i0)
                {
                    if (m_AdjustRotation[i0] != null && idx < b.Length)
                    {
                        b[idx] = m_AdjustRotation[i0];
                    }
                    idx++;
                }
            }
            m_AdjustRotation = b;
        }
        /// <summary>
        /// Returns the element count as text, or "0" when the array is null; assigned values are
        /// dropped.
        /// </summary>
        public String ArraySize
        {
            set
            {
            }
            get
            {
                if (m_AdjustRotation == null)
                {
                    return "0";
                }
                return m_AdjustRotation.Length.ToString();
            }
        }
        /// <summary>
        /// Serialized as repeated AdjustRotation elements directly under the list element.
        /// </summary>
        [XmlElement("AdjustRotation")]
        public String[] AdjustRotation
        {
            set
            {
                m_AdjustRotation = value;
            }
            get
            {
                return m_AdjustRotation;
            }
        }
    }
}
