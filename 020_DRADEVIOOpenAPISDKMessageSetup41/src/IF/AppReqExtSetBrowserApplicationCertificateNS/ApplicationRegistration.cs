/*
 * Keeps two optional strings, ID and No, copied and compared together. Clone returns a fresh
 * instance with both values. The typed Equals returns false at the first field that differs, and
 * treats two nulls as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserApplicationCertificateNS
{
        public class ApplicationRegistration 
    {
        private string   m_ID;   
        private string   m_No;   

        public ApplicationRegistration()
        {	
        }
        /// <summary>
        /// Sharing the string references is enough for an independent copy, because strings cannot
        /// be modified in place.
        /// </summary>
        public ApplicationRegistration   Clone()
        {
            ApplicationRegistration   target = new  ApplicationRegistration();

            target.ID = m_ID;
            target.No = m_No;
            
            return  target;
        }
        public bool	Equals( ApplicationRegistration obj )
        {
            if( obj == null ) return false;

            // ID set on one side only makes the result false. With both set, ordinal
            // case-sensitive comparison applies, so "Id1" and "ID1" differ.
            if( m_ID == null && obj.ID != null ){ return false; }
            if( m_ID != null && obj.ID == null ){ return false; }
            if( m_ID != null && obj.ID != null )
            {
                if( !obj.ID.Equals(m_ID) )
                { return false; } 
            }
            if( m_No == null && obj.No != null ){ return false; }
            if( m_No != null && obj.No == null ){ return false; }
            if( m_No != null && obj.No != null )
            {
                if( !obj.No.Equals(m_No) )
                { return false; } 
            }

            return true;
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
