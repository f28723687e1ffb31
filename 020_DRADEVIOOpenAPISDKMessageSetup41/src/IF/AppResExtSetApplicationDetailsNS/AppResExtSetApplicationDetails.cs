/*
 * Holds the response to a set-application-details call: a function version, a result and an
 * ApplicationRegistration. Like the other response classes, it hands XML conversion to
 * DataModelsBase. Clone builds a new instance and fills each non-null part by calling that part's
 * own Clone. Equals compares the parts in the same order and returns false at the first pair that
 * differs. Null parts are permitted throughout. Because Equals is typed to this class, it
 * overloads rather than overrides object.Equals, so hash-based collections still use reference
 * equality.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetApplicationDetailsNS
{
    /// <summary>
    /// Response of AppResExtSetApplicationDetails
    /// </summary>
    public class AppResExtSetApplicationDetails : DataModelsBase
    {

        //Member variables
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Member initialization
        /// </summary>
        public AppResExtSetApplicationDetails()
        {
            m_FunctionVersion = null;
            m_Result = null;
            // Explicit nulls match the fields' default values. A new instance therefore has no
            // parts until a caller or deserialization sets them.
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Serialize to XML
        /// </summary>
        /// <returns>XML</returns>
        public string XmlSerialize()
        {

            return base.XmlSerialize();

        }

        /// <summary>
        /// Deserialize from XML
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>This object</returns>
        public AppResExtSetApplicationDetails XmlDeserialize(string s)
        {

            // The object produced by the base is cast back to this type. A mismatched type throws
            // InvalidCastException rather than returning null.
            return (AppResExtSetApplicationDetails)base.XmlDeserialize(s);

        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public AppResExtSetApplicationDetails Clone()
        {

            // Parts are copied one at a time. A null part is skipped, so it stays null in the
            // copy, and a non-null part is replaced by the result of its own Clone.
            AppResExtSetApplicationDetails c = new AppResExtSetApplicationDetails();
            if (m_FunctionVersion != null)
            {
                c.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                c.Result = m_Result.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                c.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(AppResExtSetApplicationDetails obj)
        {

            //If the object is null, return false
            if ((object)obj == null)
            {
                // The (object) cast in the check above forces a reference comparison with null,
                // bypassing any == operator that this type might define.
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                m_FunctionVersion != null && obj.FunctionVersion == null)
            {
                // One side null and the other not means the parts differ. This case must be
                // settled here, because the following test calls Equals on obj's part and needs it
                // non-null.
                return false;
            }
            if (m_FunctionVersion != null && obj.FunctionVersion != null &&
                !obj.FunctionVersion.Equals(m_FunctionVersion))
            {
                return false;
            }
            if (m_Result == null && obj.Result != null ||
                m_Result != null && obj.Result == null)
            {
                return false;
            }
            if (m_Result != null && obj.Result != null &&
                !obj.Result.Equals(m_Result))
            {
                return false;
            }
            if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
            {
                return false;
            }
            // The nested comparison is called on obj's part with this object's part as the
            // argument. Whether that is symmetric depends on ApplicationRegistration.Equals.
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null &&
                !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
            {
                return false;
            }

            // Reached only when all three pairs are equal or both null.
            return true;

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
