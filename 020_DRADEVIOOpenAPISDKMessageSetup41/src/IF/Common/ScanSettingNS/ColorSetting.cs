/*
 * Holds a color setting made of two strings, Value and Protect, plus an optional
 * ColorSelectionItem. Clone copies the strings and clones the nested item. The typed Equals checks
 * Value, Protect and ColorSelectionItem in that order and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
        public class ColorSetting 
    {
        private string   m_Value;   
        private string   m_Protect;   
        private ColorSelectionItem   m_ColorSelectionItem;   

        /// <summary>
        /// Only the nested item is set to null here. The two strings also start null as default
        /// fields.
        /// </summary>
        public ColorSetting()
        {	
            m_ColorSelectionItem=null;
        }
        public ColorSetting   Clone()
        {
            ColorSetting   target = new  ColorSetting();

            target.Value = m_Value;
            target.Protect = m_Protect;
            if(m_ColorSelectionItem!=null)
            { target.ColorSelectionItem = m_ColorSelectionItem.Clone();}
            
            return  target;
        }
        public bool	Equals( ColorSetting obj )
        {
            if( obj == null ) return false;

            // Strings use ordinal, case-sensitive comparison, and two nulls count as equal. For
            // example, Value set on this instance but null on the argument returns false.
            if( m_Value == null && obj.Value != null ){ return false; }
            if( m_Value != null && obj.Value == null ){ return false; }
            if( m_Value != null && obj.Value != null )
            {
                if( !obj.Value.Equals(m_Value) )
                { return false; } 
            }
            if( m_Protect == null && obj.Protect != null ){ return false; }
            if( m_Protect != null && obj.Protect == null ){ return false; }
            if( m_Protect != null && obj.Protect != null )
            {
                if( !obj.Protect.Equals(m_Protect) )
                { return false; } 
            }
            // The nested item is compared through the argument's ColorSelectionItem.Equals only
            // when both sides have one.
            if( m_ColorSelectionItem == null && obj.ColorSelectionItem != null ){ return false; }
            if( m_ColorSelectionItem != null && obj.ColorSelectionItem == null ){ return false; }
            if( m_ColorSelectionItem != null && obj.ColorSelectionItem != null )
            {
                if( !obj.ColorSelectionItem.Equals(m_ColorSelectionItem) )
                { return false; } 
            }

            return true;
        }

        public string   Value
        {
            set{ m_Value = value; }
            get{ return m_Value; }
        }       

        public string   Protect
        {
            set{ m_Protect = value; }
            get{ return m_Protect; }
        }       
        public ColorSelectionItem   ColorSelectionItem
        {
            set{ m_ColorSelectionItem = value; }
            get{ return m_ColorSelectionItem; }
        }       
    }
}
