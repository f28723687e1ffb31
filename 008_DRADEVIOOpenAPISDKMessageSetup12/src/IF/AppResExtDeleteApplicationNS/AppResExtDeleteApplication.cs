/*
 * Holds a response built on DataModelsBase with a FunctionVersion, a Result and an
 * ApplicationRegistration whose only data is a No string. XmlDeserialize routes the XML text
 * through the base class and casts the result to this type. Each property simply stores and
 * returns its reference.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtDeleteApplicationNS
{
    /// <summary>
    /// Response of AppResExtDeleteApplication
    /// </summary>
    public class AppResExtDeleteApplication : DataModelsBase
    {

        //Member variables
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        /// <summary>
        /// This ApplicationRegistration is the class in this namespace. It is not the same-named
        /// class used by the application-details or application-list responses, which carry more
        /// fields.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Member initialization
        /// </summary>
        public AppResExtDeleteApplication()
        {
            // All three references start null, so code reading the registration number must check
            // ApplicationRegistration first.
            m_FunctionVersion = null;
            m_Result = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Deserialize from XML
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>This object</returns>
        public AppResExtDeleteApplication XmlDeserialize(string s)
        {

            // A null from the base passes through as null; an object of another type makes the
            // cast throw InvalidCastException.
            return (AppResExtDeleteApplication)base.XmlDeserialize(s);

        }

        //Accessor
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
    }
}
