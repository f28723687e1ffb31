/*
 * Wraps one optional ListButton reference, null after construction; the property stores and
 * returns it unchanged, so a control read before assignment has no button.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
        public class SearchStringControl 
    {
        private ListButton   m_ListButton;   

        public SearchStringControl()
        {	
            m_ListButton=null;
        }
        public ListButton   ListButton
        {
            set{ m_ListButton = value; }
            get{ return m_ListButton; }
        }       
    }
}
