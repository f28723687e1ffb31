/*
 * Holds a color setting: a value string, a protect string and an optional ColorSelectionItem that
 * wraps the color mode list, each a plain read-write property.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanSettingNS
{
        public class ColorSetting 
    {
        private string   m_Value;   
        private string   m_Protect;   
        private ColorSelectionItem   m_ColorSelectionItem;   

        public ColorSetting()
        {	
            // The selection item starts null, and the two strings keep their default of null as
            // well.
            m_ColorSelectionItem=null;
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
