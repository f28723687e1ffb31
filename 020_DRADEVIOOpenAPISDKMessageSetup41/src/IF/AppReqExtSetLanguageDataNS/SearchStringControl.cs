/*
 * Holds one optional ListButton. Clone passes it through ListButton.Clone and leaves a null part
 * null. The typed Equals treats two nulls as equal and otherwise defers to ListButton.Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
        public class SearchStringControl 
    {
        private ListButton   m_ListButton;   

        public SearchStringControl()
        {	
            m_ListButton=null;
        }
        public SearchStringControl   Clone()
        {
            SearchStringControl   target = new  SearchStringControl();

            if(m_ListButton!=null)
            { target.ListButton = m_ListButton.Clone();}
            
            return  target;
        }
        public bool	Equals( SearchStringControl obj )
        {
            if( obj == null ) return false;

            // A ListButton on just one side gives false. When both exist, the argument's
            // ListButton.Equals is called with this instance's part.
            if( m_ListButton == null && obj.ListButton != null ){ return false; }
            if( m_ListButton != null && obj.ListButton == null ){ return false; }
            if( m_ListButton != null && obj.ListButton != null )
            {
                if( !obj.ListButton.Equals(m_ListButton) )
                { return false; } 
            }

            return true;
        }

        public ListButton   ListButton
        {
            set{ m_ListButton = value; }
            get{ return m_ListButton; }
        }       
    }
}
