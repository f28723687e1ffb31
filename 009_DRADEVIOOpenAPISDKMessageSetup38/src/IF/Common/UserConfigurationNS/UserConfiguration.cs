/*
 * Groups a DefaultApplication and a MyPanel settings object under one parent. Both references
 * start null and hold the assigned objects themselves, so a reader has to check for null before
 * using either part.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.UserConfigurationNS
{
        public class UserConfiguration 
    {
        private DefaultApplication   m_DefaultApplication;   
        private MyPanel   m_MyPanel;   

        public UserConfiguration()
        {	
            m_DefaultApplication=null;
            m_MyPanel=null;
        }
        public DefaultApplication   DefaultApplication
        {
            set{ m_DefaultApplication = value; }
            get{ return m_DefaultApplication; }
        }
        public MyPanel   MyPanel
        {
            set{ m_MyPanel = value; }
            get{ return m_MyPanel; }
        }       
    }
}
