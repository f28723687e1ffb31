/*
 * Keeps the settings of a text input control as plain strings: its current value, display type,
 * keyboard type, and the min and max limits. No property validates or converts its input, so Min
 * and Max are stored exactly as given. All of them may be null, which is how the parameterless
 * constructor leaves them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
    public class StringControl
    {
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
            // The copy is built field by field through the setters. Every field is an immutable
            // string, so this already yields a copy that later changes to the original cannot
            // affect.
            StringControl obj = new StringControl();
            obj.Value = this.m_Value;
            obj.DisplayType = this.m_DisplayType;
            obj.KeyBoardType = this.m_KeyBoardType;
            obj.Min = this.m_Min;
            obj.Max = this.m_Max;
            return obj;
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
}
