/*
 * Holds three settings objects for a detail-settings section. PullPrint pairs an OpenAPI protocol
 * setting with a pull-print function setting, CustomSettingList keeps an array of CustomSetting
 * entries, and AdminPrivilegeLoginUseSetting keeps a single enable flag as a string. All three
 * copy through Clone and compare through Equals, which returns false at the first differing field
 * and treats two nulls as equal. CustomSettingList grows and shrinks its array by building a new
 * array on each call. Its XmlElement attribute makes the serializer write each entry as a repeated
 * CustomSetting element.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Both members start null and are optional. Clone and Equals check for null before handing off
    /// to the member types' own Clone and Equals.
    /// </summary>
    public class PullPrint
    {
        /// <summary>
        /// OpenAPI protocol settings
        /// </summary>
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        /// <summary>
        /// Pull printing
        /// </summary>
        private PullFunction m_PullFunction;
                    
        public PullPrint()
        {
            m_OpenAPIProtocolSetting = null;
            m_PullFunction = null;
        }
        public PullPrint Clone()
        {
            PullPrint obj = new PullPrint();
            //OpenAPI protocol settings
            if (this.m_OpenAPIProtocolSetting != null)
            {
                obj.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
            }
            //Pull printing
            if (this.m_PullFunction != null)
            {
                obj.PullFunction = this.m_PullFunction.Clone();
            }
            return obj;
        }
        /// <summary>
        /// A null argument gives false. The protocol setting is compared before the pull function,
        /// and each comparison calls Equals on the argument's member with this member.
        /// </summary>
        public bool Equals(PullPrint obj)
        {
            if (obj != null)
            {
                //OpenAPI protocol settings
                if (this.m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null 
                    || this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null)
                {
                    return false;
                }
                if (this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null
                        && !obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting))
                {
                    return false;
                }
                //Pull printing
                if (this.m_PullFunction == null && obj.PullFunction != null 
                    || this.m_PullFunction != null && obj.PullFunction == null)
                {
                    return false;
                }
                if (this.m_PullFunction != null && obj.PullFunction != null
                        && !obj.PullFunction.Equals(this.m_PullFunction))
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
        /// The setter stores the reference as given, so changes the caller makes to that object
        /// show through here.
        /// </summary>
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            set
            {
                m_OpenAPIProtocolSetting = value;
            }
            get
            {
                return m_OpenAPIProtocolSetting;
            }
        }
        public PullFunction PullFunction
        {
            set
            {
                m_PullFunction = value;
            }
            get
            {
                return m_PullFunction;
            }
        }
    }
    
    /// <summary>
    /// The array is null until the first Add or assignment. Add, RemoveAt and ArraySize all handle
    /// the null case and treat it as an empty list.
    /// </summary>
    public class CustomSettingList
    {
        /// <summary>
        /// Custom Settings
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[] m_CustomSetting;
                    
        public CustomSettingList()
        {
            
            m_CustomSetting = null;
        }
        /// <summary>
        /// The new array has the same length as the old one. Null slots stay null because a new
        /// array's elements default to null, and non-null entries go through CustomSetting.Clone.
        /// </summary>
        public CustomSettingList Clone()
        {
            CustomSettingList obj = new CustomSettingList();
            //Custom Settings
            if (this.m_CustomSetting != null)
            {
                obj.CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[this.m_CustomSetting.Length];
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
        /// <summary>
        /// The arrays match only when both are null, or when both have the same length and every
        /// position matches. Order counts, so [A, B] and [B, A] are unequal.
        /// </summary>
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
        /// Builds a new array one longer, clones each existing entry into it, puts a clone of
        /// target in the last slot and returns that slot's index. Starting from a null list, the
        /// first Add makes a one-element array and returns 0, and a second Add returns 1. target
        /// must not be null, since its Clone is called. Because the array is replaced, a reference
        /// obtained earlier from CustomSetting no longer reflects the list.
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting target)
        {
            if (m_CustomSetting == null)
            {
                m_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[0];
            }
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[] c = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[m_CustomSetting.Length + 1];
            for (int i0 = 0; i0 < m_CustomSetting.Length; i0++)
            {
                if (m_CustomSetting[i0] != null)
                {
                    c[i0] = m_CustomSetting[i0].Clone();
                }
            }
            c[m_CustomSetting.Length] = target.Clone();
            m_CustomSetting = c;
            return m_CustomSetting.Length - 1;
        }
        /// <summary>
        /// An index below zero or at or past the end, or a null array, leaves the list unchanged.
        /// Otherwise every other entry is copied into an array one shorter, closing the gap:
        /// removing index 1 from [A, B, C] gives [A, C], because idx advances only for kept
        /// positions. Removing the last remaining element leaves an empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_CustomSetting == null)
            {
                return;
            }
            if (target < 0 || target >= m_CustomSetting.Length)
            {
                return;
            }
            int idx = 0;
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[] b = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[m_CustomSetting.Length - 1];
            for (int i0 = 0; i0 < m_CustomSetting.Length; i0++)
            {
                if (target != i0)
                {
                    if (m_CustomSetting[i0] != null && idx < b.Length)
                    {
                        b[idx] = m_CustomSetting[i0].Clone();
                    }
                    idx++;
                }
            }
            m_CustomSetting = b;
        }
        /// <summary>
        /// Reports the entry count as a string, or "0" for a null array. The setter discards any
        /// value, so the count always comes from the array.
        /// </summary>
        public String ArraySize
        {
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
        /// With XmlElement, the serializer writes each entry as its own CustomSetting element
        /// directly inside the list element, with no wrapping array element.
        /// </summary>
        [XmlElement("CustomSetting")]
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS.CustomSetting[] CustomSetting
        {
            set
            {
                m_CustomSetting = value;
            }
            get
            {
                return m_CustomSetting;
            }
        }
    }
    public class AdminPrivilegeLoginUseSetting
    {
        /// <summary>
        /// Whether to allow admin logins
        /// </summary>
        private String m_Enable;
        public AdminPrivilegeLoginUseSetting()
        {
            
        }
        public AdminPrivilegeLoginUseSetting Clone()
        {
            AdminPrivilegeLoginUseSetting obj = new AdminPrivilegeLoginUseSetting();
            //Whether to allow admin logins
            obj.Enable = this.m_Enable;
            return obj;
        }
        /// <summary>
        /// Enable is compared as a string, so two values that differ only in letter case are
        /// unequal.
        /// </summary>
        public bool Equals(AdminPrivilegeLoginUseSetting obj)
        {
            if (obj != null)
            {
                //Whether to allow admin logins
                if (this.m_Enable == null && obj.Enable != null 
                    || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null
                        && !obj.Enable.Equals(this.m_Enable))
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
        public String Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }
    }
}
