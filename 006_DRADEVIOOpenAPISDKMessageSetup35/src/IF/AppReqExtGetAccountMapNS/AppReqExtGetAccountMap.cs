/*
 * Request message that carries a function version, an application registration and a
 * special-user-type string. DataModelsBase does the XML work. Clone deep-copies the two nested
 * objects and copies the string. Equals checks the three fields in declaration order. A field
 * added later must be handled in both Clone and Equals, or a clone will stop comparing equal to
 * its source.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetAccountMapNS
{
        public class AppReqExtGetAccountMap : DataModelsBase
    {
        private FunctionVersion   m_FunctionVersion;   
        private ApplicationRegistration   m_ApplicationRegistration;   
        private string   m_SpecialUserType;   

        /// <summary>
        /// m_SpecialUserType is left at its default null.
        /// </summary>
        public AppReqExtGetAccountMap()
        {	
            m_FunctionVersion=null;
            m_ApplicationRegistration=null;
        }
        public string	XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// A null from the base passes through the cast unchanged. A result of any other type
        /// throws InvalidCastException.
        /// </summary>
        public AppReqExtGetAccountMap	XmlDeserialize( string s )
        {
            return (AppReqExtGetAccountMap)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Because the nested objects are cloned, editing the copy's ApplicationRegistration or
        /// FunctionVersion does not affect this instance.
        /// </summary>
        public AppReqExtGetAccountMap   Clone()
        {
            AppReqExtGetAccountMap   target = new  AppReqExtGetAccountMap();

            if(m_FunctionVersion!=null)
            { target.FunctionVersion = m_FunctionVersion.Clone();}
            if(m_ApplicationRegistration!=null)
            { target.ApplicationRegistration = m_ApplicationRegistration.Clone();}
            target.SpecialUserType = m_SpecialUserType;
            
            return  target;
        }
        public bool	Equals( AppReqExtGetAccountMap obj )
        {
            // The cast to object forces a plain reference null check, so no == overload can
            // intervene.
            if( (object)obj==null ) return false;

            if( m_FunctionVersion == null && obj.FunctionVersion != null ){ return false; }
            if( m_FunctionVersion != null && obj.FunctionVersion == null ){ return false; }
            // This is reached only when both sides are non-null. The argument's
            // FunctionVersion.Equals makes the decision, so that type's rules govern the result.
            if( m_FunctionVersion != null && obj.FunctionVersion != null )
            {
                if( !obj.FunctionVersion.Equals(m_FunctionVersion) )
                { return false; } 
            }
            if( m_ApplicationRegistration == null && obj.ApplicationRegistration != null ){ return false; }
            if( m_ApplicationRegistration != null && obj.ApplicationRegistration == null ){ return false; }
            if( m_ApplicationRegistration != null && obj.ApplicationRegistration != null )
            {
                if( !obj.ApplicationRegistration.Equals(m_ApplicationRegistration) )
                { return false; } 
            }
            if( m_SpecialUserType == null && obj.SpecialUserType != null ){ return false; }
            if( m_SpecialUserType != null && obj.SpecialUserType == null ){ return false; }
            // String.Equals here is ordinal and case-sensitive: "Admin" and "admin" do not match,
            // while two nulls do.
            if( m_SpecialUserType != null && obj.SpecialUserType != null )
            {
                if( !obj.SpecialUserType.Equals(m_SpecialUserType) )
                { return false; } 
            }

            return true;
        }

        public FunctionVersion   FunctionVersion
        {
            set{ m_FunctionVersion = value; }
            get{ return m_FunctionVersion; }
        }
        public ApplicationRegistration   ApplicationRegistration
        {
            set{ m_ApplicationRegistration = value; }
            get{ return m_ApplicationRegistration; }
        }

        public string   SpecialUserType
        {
            set{ m_SpecialUserType = value; }
            get{ return m_SpecialUserType; }
        }       
    }
}
