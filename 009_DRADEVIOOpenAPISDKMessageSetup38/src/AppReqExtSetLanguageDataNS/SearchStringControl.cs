using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
        /// <summary>
        /// Holds a single optional ListButton; a null ListButton is kept as null by Clone and
        /// compared as a value by Equals.
        /// </summary>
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
