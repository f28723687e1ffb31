/*
 * Response data for setting application details, carrying FunctionVersion and Result.
 * XmlDeserialize delegates parsing of the XML text to DataModelsBase and casts what it returns to
 * this type.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetApplicationDetailsNS
{
    /// <summary>
    /// Response of AppResExtSetApplicationDetails
    /// </summary>
    public class AppResExtSetApplicationDetails : DataModelsBase
    {

        //Member variables
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// Member initialization
        /// </summary>
        public AppResExtSetApplicationDetails()
        {
            // Both parts start as null, so code reading a new or partly filled instance must check
            // them before use.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// Deserialize from XML
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>This object</returns>
        public AppResExtSetApplicationDetails XmlDeserialize(string s)
        {

            // A null from the base passes through the cast as null, while an object of another
            // type makes the cast throw InvalidCastException.
            return (AppResExtSetApplicationDetails)base.XmlDeserialize(s);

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
    }
}
