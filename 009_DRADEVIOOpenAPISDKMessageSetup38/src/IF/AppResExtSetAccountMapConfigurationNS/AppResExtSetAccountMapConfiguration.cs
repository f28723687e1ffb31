using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetAccountMapConfigurationNS
{
    /// <summary>
    /// AppResExtSetAccountMapConfiguration
    /// </summary>
    public class AppResExtSetAccountMapConfiguration : CommonLibrary.IF.DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public AppResExtSetAccountMapConfiguration()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// This method deserializes the AppResExtSetAccountMapConfiguration object.
        /// </summary>
        /// <param name="s">AppResExtSetAccountMapConfiguration object to deserialize</param>
        /// <returns>AppResExtSetAccountMapConfiguration object</returns>
        public AppResExtSetAccountMapConfiguration XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns another type, so the XML
            // must describe this message.
            return (AppResExtSetAccountMapConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }
    }
}
