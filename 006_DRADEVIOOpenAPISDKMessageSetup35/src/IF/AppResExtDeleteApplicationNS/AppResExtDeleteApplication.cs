/*
 * Models the response to deleting an application: a function version, a result and the application
 * registration concerned, serialized to and from XML by DataModelsBase. The XML methods forward to
 * the base class, and XmlDeserialize casts the base result to this type. Clone builds a new
 * instance whose three members are copies made by each member's own Clone, leaving null members
 * null. Equals checks the members in declaration order, first for a null on one side only and then
 * for value equality, and returns false at the first difference.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtDeleteApplicationNS
{
    /// <summary>
    /// Response of AppResExtDeleteApplication
    /// </summary>
    public class AppResExtDeleteApplication : DataModelsBase
    {

        //Member variables
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Member initialization
        /// </summary>
        public AppResExtDeleteApplication()
        {
            // These assignments match the field defaults. Clone and Equals both treat a null
            // member as valid and absent.
            m_FunctionVersion = null;
            m_Result = null;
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
        public AppResExtDeleteApplication XmlDeserialize(string s)
        {

            // If the base returns an object of another type the cast throws InvalidCastException;
            // null is passed back unchanged.
            return (AppResExtDeleteApplication)base.XmlDeserialize(s);

        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public AppResExtDeleteApplication Clone()
        {

            AppResExtDeleteApplication c = new AppResExtDeleteApplication();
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
        public bool Equals(AppResExtDeleteApplication obj)
        {

            //If the object is null, return false
            if ((object)obj == null)
            {
                // Casting to object makes the null test a plain reference check that no equality
                // operator overload on this type can change.
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                m_FunctionVersion != null && obj.FunctionVersion == null)
            {
                // Reached when exactly one side has a FunctionVersion. When both are null, the
                // next test is skipped and the comparison continues with Result.
                return false;
            }
            // The argument's member is the receiver, so the member type's Equals decides what
            // counts as equal.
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
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null &&
                !obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
            {
                return false;
            }

            // Reached only when every member is either null on both sides or equal by its own
            // Equals.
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
