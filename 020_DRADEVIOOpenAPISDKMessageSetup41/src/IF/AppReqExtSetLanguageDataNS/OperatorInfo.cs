/*
 * Carries a single optional AuthKey string. Clone copies the key reference into a new instance.
 * The typed Equals returns true when both keys are null or both match ordinally with case
 * sensitivity.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
        public class OperatorInfo 
    {
        private string   m_AuthKey;   

        public OperatorInfo()
        {	
        }
        public OperatorInfo   Clone()
        {
            OperatorInfo   target = new  OperatorInfo();

            target.AuthKey = m_AuthKey;
            
            return  target;
        }
        public bool	Equals( OperatorInfo obj )
        {
            // A null argument fails before any field is read. A key present on only one side also
            // fails.
            if( obj == null ) return false;

            if( m_AuthKey == null && obj.AuthKey != null ){ return false; }
            if( m_AuthKey != null && obj.AuthKey == null ){ return false; }
            if( m_AuthKey != null && obj.AuthKey != null )
            {
                if( !obj.AuthKey.Equals(m_AuthKey) )
                { return false; } 
            }

            return true;
        }

        public string   AuthKey
        {
            set{ m_AuthKey = value; }
            get{ return m_AuthKey; }
        }       
    }
}
