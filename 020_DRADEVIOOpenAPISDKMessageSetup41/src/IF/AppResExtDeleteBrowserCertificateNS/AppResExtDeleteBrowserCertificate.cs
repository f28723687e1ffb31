/*
 * Represents a response message carrying an optional FunctionVersion and an optional Result, with
 * XML text conversion provided by DataModelsBase. After XmlDeserialize builds an instance from
 * text, callers read the two parts. Clone copies each part through that part's own Clone. Equals
 * compares FunctionVersion first, then Result.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteBrowserCertificateNS
{
        public class AppResExtDeleteBrowserCertificate : DataModelsBase
    {
        private FunctionVersion   m_FunctionVersion;   
        private Result   m_Result;   

        public AppResExtDeleteBrowserCertificate()
        {	
            m_FunctionVersion=null;
            m_Result=null;
        }
        public string	XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// If the base returns another type, the cast throws InvalidCastException. A null result
        /// stays null.
        /// </summary>
        public AppResExtDeleteBrowserCertificate	XmlDeserialize( string s )
        {
            return (AppResExtDeleteBrowserCertificate)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Each part is set on the copy only when present, so null parts remain null in the copy.
        /// </summary>
        public AppResExtDeleteBrowserCertificate   Clone()
        {
            AppResExtDeleteBrowserCertificate   target = new  AppResExtDeleteBrowserCertificate();

            if(m_FunctionVersion!=null)
            { target.FunctionVersion = m_FunctionVersion.Clone();}
            if(m_Result!=null)
            { target.Result = m_Result.Clone();}
            
            return  target;
        }
        public bool	Equals( AppResExtDeleteBrowserCertificate obj )
        {
            // The object cast keeps the null test a plain reference comparison.
            if( (object)obj==null ) return false;

            if( m_FunctionVersion == null && obj.FunctionVersion != null ){ return false; }
            if( m_FunctionVersion != null && obj.FunctionVersion == null ){ return false; }
            if( m_FunctionVersion != null && obj.FunctionVersion != null )
            {
                if( !obj.FunctionVersion.Equals(m_FunctionVersion) )
                { return false; } 
            }
            // When both Result parts exist, the argument's Result.Equals decides. A Result on only
            // one side gives false.
            if( m_Result == null && obj.Result != null ){ return false; }
            if( m_Result != null && obj.Result == null ){ return false; }
            if( m_Result != null && obj.Result != null )
            {
                if( !obj.Result.Equals(m_Result) )
                { return false; } 
            }

            return true;
        }

        public FunctionVersion   FunctionVersion
        {
            set{ m_FunctionVersion = value; }
            get{ return m_FunctionVersion; }
        }
        public Result   Result
        {
            set{ m_Result = value; }
            get{ return m_Result; }
        }       
    }
}
