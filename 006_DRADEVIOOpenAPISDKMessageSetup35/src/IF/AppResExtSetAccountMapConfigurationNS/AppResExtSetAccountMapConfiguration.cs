using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetAccountMapConfigurationNS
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
            // Both members start as null, not as empty objects. Clone and Equals keep null
            // distinct from a present value.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// This method serializes the AppResExtSetAccountMapConfiguration object. 
        /// </summary>
        /// <returns>A serialized AppResExtSetAccountMapConfiguration object</returns>
        public new String XmlSerialize()
        {
            // This hides the base method rather than overriding it. A call through a
            // DataModelsBase reference reaches only the base implementation.
            return base.XmlSerialize();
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
        /// Create a replica of its own object. 
        /// </summary>
        /// <returns>Replica of its own object</returns>
        public AppResExtSetAccountMapConfiguration Clone()
        {
            // The default constructor leaves every member null. Only members that are non-null in
            // this object are replaced, each with its own deep copy.
            AppResExtSetAccountMapConfiguration backup = new AppResExtSetAccountMapConfiguration();

            if (this.m_FunctionVersion != null)
            {
                backup.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                backup.Result = this.m_Result.Clone();
            }

            return backup;
        }

        /// <summary>
        /// Compare own object and argument object.
        /// When all properties in both objects are same, return true.
        /// </summary>
        /// <param name="obj">Compare object</param>
        /// <returns>True if compare objects are same</returns>
        public bool Equals(AppResExtSetAccountMapConfiguration obj)
        {
            // Every member must match for a true result; a null argument gives false. For each
            // member, the first check separates null from non-null, and the second compares values
            // only when both sides are set.
            if (obj != null)
            {
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }
                if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
                return true;
            }

            return false;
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
