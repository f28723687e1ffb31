/*
 * Holds the response to an account-map request: a function version, a result, a SpecialUserType
 * string and an AccountMap from the common AccountMapNS namespace. Serialization is delegated to
 * DataModelsBase. Clone copies every part, calling each nested object's own Clone. Equals checks
 * the four parts in declaration order and stops at the first difference. A null part on both sides
 * counts as equal. Equals is an overload typed to this class, so object.Equals and GetHashCode
 * keep their default behaviour.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetAccountMapNS
{
    /// <summary>
    /// Response of AppResExtGetAccountMap
    /// </summary>
    public class AppResExtGetAccountMap : DataModelsBase
    {

        //Member variables
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        /// <summary>
        /// Unlike the other parts this is a plain string. Clone copies its reference directly, and
        /// Equals compares it with string equality, which is ordinal and case-sensitive.
        /// </summary>
        private string m_SpecialUserType;
        /// <summary>
        /// Written with the full namespace name. It names the same AccountMap type that the
        /// AccountMapNS using directive already imports.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.AccountMap m_AccountMap;

        /// <summary>
        /// Member initialization
        /// </summary>
        public AppResExtGetAccountMap()
        {
            m_FunctionVersion = null;
            m_Result = null;
            // SpecialUserType is not assigned here, but as a string field it already defaults to
            // null, the same start value as the other three.
            m_AccountMap = null;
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
        public AppResExtGetAccountMap XmlDeserialize(string s)
        {

            // Casts the base result to this type. A base result of another type makes the cast
            // throw InvalidCastException.
            return (AppResExtGetAccountMap)base.XmlDeserialize(s);

        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public AppResExtGetAccountMap Clone()
        {

            AppResExtGetAccountMap c = new AppResExtGetAccountMap();
            if (m_FunctionVersion != null)
            {
                c.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                c.Result = m_Result.Clone();
            }
            // Assigned without cloning because strings are immutable, so sharing the reference
            // cannot let either object change the other's value.
            c.SpecialUserType = m_SpecialUserType;
            if (m_AccountMap != null)
            {
                c.AccountMap = m_AccountMap.Clone();
            }

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(AppResExtGetAccountMap obj)
        {

            //If the object is null, return false
            if ((object)obj == null)
            {
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                m_FunctionVersion != null && obj.FunctionVersion == null)
            {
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
            // Example: "A" against null returns false here. "A" against "a" passes this check but
            // then fails the ordinal comparison below.
            if (m_SpecialUserType == null && obj.SpecialUserType != null ||
                m_SpecialUserType != null && obj.SpecialUserType == null)
            {
                return false;
            }
            if (m_SpecialUserType != null && obj.SpecialUserType != null &&
                !obj.SpecialUserType.Equals(m_SpecialUserType))
            {
                return false;
            }
            if (m_AccountMap == null && obj.AccountMap != null ||
                m_AccountMap != null && obj.AccountMap == null)
            {
                return false;
            }
            // This nested Equals is called only when both maps are non-null, because the null
            // cases were settled just above.
            if (m_AccountMap != null && obj.AccountMap != null &&
                !obj.AccountMap.Equals(m_AccountMap))
            {
                return false;
            }

            // Every part matched. For example, two fresh instances, with all four parts null,
            // reach this line and compare equal.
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
        public string SpecialUserType
        {
            get { return m_SpecialUserType; }
            set { m_SpecialUserType = value; }
        }
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapNS.AccountMap AccountMap
        {
            get { return m_AccountMap; }
            set { m_AccountMap = value; }
        }
    }
}
