/*
 * Holds the AuthKey string for the operator in the application setup request; it is stored and
 * returned unchanged and is null until set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationNS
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
