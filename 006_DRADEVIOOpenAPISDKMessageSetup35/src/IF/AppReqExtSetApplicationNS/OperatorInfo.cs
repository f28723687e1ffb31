/*
 * Holds one string key and gives it a copy and a null-aware comparison. Clone shares the key
 * string, which cannot change because .NET strings are immutable.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationNS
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
        /// <summary>
        /// A null argument gives false. Two null keys count as equal, and two non-null keys use
        /// ordinal, case-sensitive string Equals, so "ab" against "AB" gives false.
        /// </summary>
        public bool	Equals( OperatorInfo obj )
        {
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
