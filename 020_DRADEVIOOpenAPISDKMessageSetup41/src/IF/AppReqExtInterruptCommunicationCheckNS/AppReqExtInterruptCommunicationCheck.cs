/*
 * Represents a request message whose only content is an optional FunctionVersion, with XML
 * conversion handled by DataModelsBase. XmlSerialize and XmlDeserialize delegate to the base and
 * return typed results. Clone and Equals work on the single nested part.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtInterruptCommunicationCheckNS
{
        public class AppReqExtInterruptCommunicationCheck : DataModelsBase
    {
        private FunctionVersion   m_FunctionVersion;   

        public AppReqExtInterruptCommunicationCheck()
        {	
            m_FunctionVersion=null;
        }
        public string	XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// The cast throws InvalidCastException if the base yields another type, and a null result
        /// passes through unchanged.
        /// </summary>
        public AppReqExtInterruptCommunicationCheck	XmlDeserialize( string s )
        {
            return (AppReqExtInterruptCommunicationCheck)base.XmlDeserialize(s);
        }
        /// <summary>
        /// If FunctionVersion is null, the copy's part stays null. Otherwise the copy receives
        /// whatever FunctionVersion.Clone returns.
        /// </summary>
        public AppReqExtInterruptCommunicationCheck   Clone()
        {
            AppReqExtInterruptCommunicationCheck   target = new  AppReqExtInterruptCommunicationCheck();

            if(m_FunctionVersion!=null)
            { target.FunctionVersion = m_FunctionVersion.Clone();}
            
            return  target;
        }
        public bool	Equals( AppReqExtInterruptCommunicationCheck obj )
        {
            // Two instances whose parts are both null are equal. The object cast keeps the null
            // test a reference comparison.
            if( (object)obj==null ) return false;

            if( m_FunctionVersion == null && obj.FunctionVersion != null ){ return false; }
            if( m_FunctionVersion != null && obj.FunctionVersion == null ){ return false; }
            if( m_FunctionVersion != null && obj.FunctionVersion != null )
            {
                if( !obj.FunctionVersion.Equals(m_FunctionVersion) )
                { return false; } 
            }

            return true;
        }

        public FunctionVersion   FunctionVersion
        {
            set{ m_FunctionVersion = value; }
            get{ return m_FunctionVersion; }
        }       
    }
}
