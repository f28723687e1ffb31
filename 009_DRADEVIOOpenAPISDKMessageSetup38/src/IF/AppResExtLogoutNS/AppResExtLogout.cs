/*
 * Response data for a logout, carrying only FunctionVersion and Result. XmlDeserialize passes the
 * XML text to DataModelsBase and casts the result to this type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtLogoutNS
{
    /// <summary>
    /// [ClassName]AppResExtLogout
    /// </summary>
    public class AppResExtLogout : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [Result]
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppResExtLogout()
        {
        }

        /// <summary>
        /// XML deserialization process for this class.
        /// </summary>
        public new AppResExtLogout XmlDeserialize(string s)
        {
            // Because the method is declared new, it runs only through an AppResExtLogout
            // reference. A call through a DataModelsBase reference runs the base version and skips
            // this cast. The cast throws InvalidCastException on an object of another type.
            return (AppResExtLogout)base.XmlDeserialize(s);
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>[Result]</summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
    }
}
