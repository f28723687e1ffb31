/*
 * Holds an application's ID and No as strings. Both are stored and returned unchanged, and the
 * empty constructor leaves them null until a caller assigns them.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetAccountMapConfigurationNS
{
        public class ApplicationRegistration 
    {
        private string   m_ID;   
        private string   m_No;   

        public ApplicationRegistration()
        {	
        }
        public string   ID
        {
            set{ m_ID = value; }
            get{ return m_ID; }
        }       

        public string   No
        {
            set{ m_No = value; }
            get{ return m_No; }
        }       
    }
}
