/*
 * Carries five string settings for a text-entry control: a value, a display type, a keyboard type
 * and minimum and maximum bounds, all kept as text. Clone copies each reference into a new
 * instance, which yields an independent object because strings are immutable. Equals compares the
 * five fields in declaration order and returns false at the first difference. Nothing is validated
 * or parsed, so Min and Max may hold any text, including null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
    public class StringControl
    {
        /// <summary>
        /// Every field starts null, since the parameterless constructor assigns nothing.
        /// </summary>
        private String m_Value;
        private String m_DisplayType;
        private String m_KeyBoardType;
        private String m_Min;
        private String m_Max;
                    
        public StringControl()
        {
        }
        public StringControl Clone()
        {
            // Each field of the copy gets the same string reference; a later set on either object
            // does not affect the other.
            StringControl obj = new StringControl();
            obj.Value = this.m_Value;
            obj.DisplayType = this.m_DisplayType;
            obj.KeyBoardType = this.m_KeyBoardType;
            obj.Min = this.m_Min;
            obj.Max = this.m_Max;
            return obj;
        }
        public bool Equals(StringControl obj)
        {
            // A null argument returns false. For each field, both null counts as equal and only
            // one null counts as unequal.
            if (obj != null)
            {
                // && binds tighter than ||, so this reads as (this null and other not) or (this
                // not null and other null).
                if (this.m_Value == null && obj.Value != null 
                    || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null
                        && !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
                if (this.m_DisplayType == null && obj.DisplayType != null 
                    || this.m_DisplayType != null && obj.DisplayType == null)
                {
                    return false;
                }
                if (this.m_DisplayType != null && obj.DisplayType != null
                        && !obj.DisplayType.Equals(this.m_DisplayType))
                {
                    return false;
                }
                if (this.m_KeyBoardType == null && obj.KeyBoardType != null 
                    || this.m_KeyBoardType != null && obj.KeyBoardType == null)
                {
                    return false;
                }
                if (this.m_KeyBoardType != null && obj.KeyBoardType != null
                        && !obj.KeyBoardType.Equals(this.m_KeyBoardType))
                {
                    return false;
                }
                if (this.m_Min == null && obj.Min != null 
                    || this.m_Min != null && obj.Min == null)
                {
                    return false;
                }
                // Bounds are compared as text with ordinal string.Equals, so "05" and "5" differ,
                // as do "10" and "10 ".
                if (this.m_Min != null && obj.Min != null
                        && !obj.Min.Equals(this.m_Min))
                {
                    return false;
                }
                if (this.m_Max == null && obj.Max != null 
                    || this.m_Max != null && obj.Max == null)
                {
                    return false;
                }
                if (this.m_Max != null && obj.Max != null
                        && !obj.Max.Equals(this.m_Max))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reached only when all five fields matched.
            return true;
        }
        public String Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
        public String DisplayType
        {
            set
            {
                m_DisplayType = value;
            }
            get
            {
                return m_DisplayType;
            }
        }
        public String KeyBoardType
        {
            set
            {
                m_KeyBoardType = value;
            }
            get
            {
                return m_KeyBoardType;
            }
        }
        /// <summary>
        /// Stored exactly as given; no parsing or comparison with Max happens here.
        /// </summary>
        public String Min
        {
            set
            {
                m_Min = value;
            }
            get
            {
                return m_Min;
            }
        }
        public String Max
        {
            set
            {
                m_Max = value;
            }
            get
            {
                return m_Max;
            }
        }
    }
}
