/*
 * Carries a single AuthKey string, stored and returned exactly as given with no checks; it stays
 * null until set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
        public class OperatorInfo 
    {
        private string   m_AuthKey;   

        public OperatorInfo()
        {	
        }
        public string   AuthKey
        {
            set{ m_AuthKey = value; }
            get{ return m_AuthKey; }
        }       
    }
}
