/*
 * Defines two value holders that describe a control. StringControl keeps five string attributes
 * for a text input: value, display type, keyboard type, min and max. Selection keeps an ID, a name
 * and an optional Icon. Each type builds a copy in Clone and compares field by field in Equals,
 * checking fields in declaration order and returning false at the first difference. Selection
 * passes its Icon to that type's own Clone and Equals, so its copy and match rules depend on the
 * Icon type.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS
{
    public class StringControl
    {
        private String m_Value;
        private String m_DisplayType;
        private String m_KeyBoardType;
        /// <summary>
        /// Min and Max are held as strings, so nothing here checks them as a numeric range; a Min
        /// of "10" with a Max of "9" is stored as given.
        /// </summary>
        private String m_Min;
        private String m_Max;
                    
        public StringControl()
        {
        }
        /// <summary>
        /// Every field is a string, so assigning the references gives a copy that later changes to
        /// the original cannot reach.
        /// </summary>
        public StringControl Clone()
        {
            StringControl obj = new StringControl();
            obj.Value = this.m_Value;
            obj.DisplayType = this.m_DisplayType;
            obj.KeyBoardType = this.m_KeyBoardType;
            obj.Min = this.m_Min;
            obj.Max = this.m_Max;
            return obj;
        }
        /// <summary>
        /// A null argument returns false. For each field in turn, the result is false if exactly
        /// one side is null, and two set values must be equal by ordinal comparison; two nulls
        /// count as a match. For example, Min "1" against Min "01" is unequal, because the strings
        /// differ even though the numbers match.
        /// </summary>
        public bool Equals(StringControl obj)
        {
            if (obj != null)
            {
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
    public class Selection
    {
        private String m_ID;
        private String m_Name;
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon m_Icon;
                    
        /// <summary>
        /// The Icon starts as null, and Clone and Equals both treat a null Icon as a valid state
        /// rather than an error.
        /// </summary>
        public Selection()
        {
            
            
            m_Icon = null;
        }
        /// <summary>
        /// ID and Name are shared as immutable strings. The Icon is copied through its own Clone
        /// only when present; otherwise the copy keeps the null it was constructed with.
        /// </summary>
        public Selection Clone()
        {
            Selection obj = new Selection();
            obj.ID = this.m_ID;
            obj.Name = this.m_Name;
            if (this.m_Icon != null)
            {
                obj.Icon = this.m_Icon.Clone();
            }
            return obj;
        }
        /// <summary>
        /// Compares ID, then Name, then Icon, and stops at the first mismatch. The Icon comparison
        /// calls the argument's Icon.Equals with this Icon, and a null Icon matches only another
        /// null Icon.
        /// </summary>
        public bool Equals(Selection obj)
        {
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null 
                    || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null
                        && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                if (this.m_Name == null && obj.Name != null 
                    || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (this.m_Name != null && obj.Name != null
                        && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
                if (this.m_Icon == null && obj.Icon != null 
                    || this.m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                if (this.m_Icon != null && obj.Icon != null
                        && !obj.Icon.Equals(this.m_Icon))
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
        public String ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }
        public String Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        /// <summary>
        /// The setter stores the given reference without copying it, so an Icon assigned here stays
        /// shared with the caller until Clone is used.
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon Icon
        {
            set
            {
                m_Icon = value;
            }
            get
            {
                return m_Icon;
            }
        }
    }
}
