/*
 * Describes one custom setting with four string fields (ID, type, interlock and name) and an
 * optional Icon. Clone builds a new instance field by field and passes the Icon to its own Clone.
 * Equals walks the same five fields in the same order and stops at the first mismatch.
 * CustomSettingList copies and compares its entries through these two methods, so their behaviour
 * carries into that list.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS
{
    public class CustomSetting
    {
        /// <summary>
        /// Custom setting ID
        /// </summary>
        private String m_ID;
        /// <summary>
        /// Custom setting type
        /// </summary>
        private String m_Type;
        /// <summary>
        /// Interlocking settings
        /// </summary>
        private String m_Interlock;
        /// <summary>
        /// Custom setting name
        /// </summary>
        private String m_Name;
        /// <summary>
        /// Icon
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon m_Icon;
                    
        /// <summary>
        /// Only the Icon is set explicitly; the string fields keep their default null until they
        /// are assigned through the properties.
        /// </summary>
        public CustomSetting()
        {
            
            
            
            
            m_Icon = null;
        }
        /// <summary>
        /// The strings are immutable and can be shared. The Icon is cloned only when it is
        /// non-null, so a null Icon stays null in the copy.
        /// </summary>
        public CustomSetting Clone()
        {
            CustomSetting obj = new CustomSetting();
            //Custom setting ID
            obj.ID = this.m_ID;
            //Custom setting type
            obj.Type = this.m_Type;
            //Interlocking settings
            obj.Interlock = this.m_Interlock;
            //Custom setting name
            obj.Name = this.m_Name;
            //Icon
            if (this.m_Icon != null)
            {
                obj.Icon = this.m_Icon.Clone();
            }
            return obj;
        }
        /// <summary>
        /// A null argument returns false. For each field, exactly one null side means unequal, and
        /// two non-null values must match by ordinal string comparison, or by Icon.Equals for the
        /// icon; two nulls match. For example, two settings with ID "1" and a null Type match,
        /// while Type "A" against a null Type does not.
        /// </summary>
        public bool Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                //Custom setting ID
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
                //Custom setting type
                if (this.m_Type == null && obj.Type != null 
                    || this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null
                        && !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }
                //Interlocking settings
                if (this.m_Interlock == null && obj.Interlock != null 
                    || this.m_Interlock != null && obj.Interlock == null)
                {
                    return false;
                }
                if (this.m_Interlock != null && obj.Interlock != null
                        && !obj.Interlock.Equals(this.m_Interlock))
                {
                    return false;
                }
                //Custom setting name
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
                //Icon
                if (this.m_Icon == null && obj.Icon != null 
                    || this.m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                // The argument's Icon receives the Equals call with this Icon as its parameter, so
                // Icon.Equals decides the result for present icons.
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
        public String Type
        {
            set
            {
                m_Type = value;
            }
            get
            {
                return m_Type;
            }
        }
        /// <summary>
        /// Interlock is kept as an opaque string; nothing in this class reads or validates it.
        /// </summary>
        public String Interlock
        {
            set
            {
                m_Interlock = value;
            }
            get
            {
                return m_Interlock;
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
        /// The setter stores the reference itself, so the caller and this setting share one Icon
        /// object until Clone makes a separate one.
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
