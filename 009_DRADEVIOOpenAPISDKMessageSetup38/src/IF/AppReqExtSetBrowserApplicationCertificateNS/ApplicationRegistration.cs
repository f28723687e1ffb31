/*
 * Holds the ID and No strings that identify the application in the browser application certificate
 * request; both are plain pass-through properties that remain null until assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetBrowserApplicationCertificateNS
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
