/*
 * Stores two optional strings, ID and No. Clone produces a new instance with the same values. The
 * typed Equals checks ID and then No, and returns false at the first mismatch, with two nulls on
 * the same field counting as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapConfigurationNS
{
        public class ApplicationRegistration 
    {
        private string   m_ID;   
        private string   m_No;   

        public ApplicationRegistration()
        {	
        }
        /// <summary>
        /// Copying string references is enough, since later assignments to this instance replace
        /// its references rather than change the shared strings.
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

            // Null on only one side returns false. Otherwise the comparison is ordinal and
            // case-sensitive, so "ab" against "AB" is unequal.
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
