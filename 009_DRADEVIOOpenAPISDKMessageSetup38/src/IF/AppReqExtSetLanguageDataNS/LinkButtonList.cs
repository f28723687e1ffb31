/*
 * Wraps an array of LinkButton items for the language-data request and exposes the array's length
 * as text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
        public class LinkButtonList 
    {
        private LinkButton[]   m_LinkButton;   

        public LinkButtonList()
        {	
            m_LinkButton=null;
        }
        public string   ArraySize
        {
            set{  }
            // A null array gives "0" and two buttons give "2". The setter above discards its
            // value, so the count is effectively read-only.
            get{if(m_LinkButton == null)
            	{ return "0";}
                return m_LinkButton.Length.ToString(); }
        }
        /// <summary>
        /// Each item is written as a sibling LinkButton element, with no wrapper element around the
        /// array.
        /// </summary>
        [XmlElement("LinkButton")]
        public LinkButton[]   LinkButton
        {
            set{ m_LinkButton = value; }
            get{ return m_LinkButton; }
        }       
    }
}
