/*
 * Defines an SDK exception that carries details of a failed security check: the permission type,
 * the failed permission's state, and the granted and refused permission sets as XML text.
 * Constructors and the internal setters fill these fields. ToString appends each one that is
 * present after the base exception text.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    public class SDKLibrarySecurityException : SDKLibraryException
    {
        #region Fields

        /// <summary>
        /// The granted and refused sets are kept as XML strings, either produced by
        /// PermissionSet.ToXml in the internal constructors or passed in through SetGrantedSet and
        /// SetRefusedSet.
        /// </summary>
        private string m_GrantedSet;
        private string m_PermissionState;

        /// <summary>
        /// Marked NonSerialized so the Type object is left out when the exception is serialized.
        /// </summary>
        [NonSerialized]
        private Type m_PermissionType;

        private string m_RefusedSet;

        #endregion

        #region Constructors

        public SDKLibrarySecurityException()
            : base("Security error.")
        {
        }
        public SDKLibrarySecurityException(string message)
            : base(message)
        {
        }
        public SDKLibrarySecurityException(string message, Exception innerException)
            : base(message, innerException) 
        {
        }
        /// <summary>
        /// Records only the permission type; the state and both sets stay null, so ToString adds
        /// nothing for them.
        /// </summary>
        public SDKLibrarySecurityException(string message, Type type)
            : base(message)
        { 
            m_PermissionType = type;
        }
        /// <summary>
        /// <para>This API supports the .NET Framework infrastructure and is not intended to be used directly from your code.</para>
        /// </summary>
        protected SDKLibrarySecurityException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
            // Of this class's fields, only PermissionState is restored from the serialization
            // data. If that entry is missing or unreadable, GetValue throws, and the field is set
            // to null instead of failing the whole deserialization.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            try
            {
                m_PermissionState = (string)info.GetValue("PermissionState", typeof(string));
            }
            catch (Exception )
            {
                m_PermissionState = null;
            }
        }
        internal SDKLibrarySecurityException(System.Security.PermissionSet grantedSetObj, System.Security.PermissionSet refusedSetObj) : base("Security error.")
        {
            // Each set is converted only when supplied. A null argument leaves the matching field
            // null, and ToString then skips it.
            if (grantedSetObj != null)
            {
                m_GrantedSet = grantedSetObj.ToXml().ToString();
            }
            if (refusedSetObj != null)
            {
                m_RefusedSet = refusedSetObj.ToXml().ToString();
            }
        }

        internal SDKLibrarySecurityException(string message, System.Security.PermissionSet grantedSetObj, System.Security.PermissionSet refusedSetObj)
            : base(message)
        {
            if (grantedSetObj != null)
            {
                m_GrantedSet = grantedSetObj.ToXml().ToString();
            }
            if (refusedSetObj != null)
            {
                m_RefusedSet = refusedSetObj.ToXml().ToString();
            }
        }
        public SDKLibrarySecurityException(string message, Type type, string state)
            : base(message)
        {
            m_PermissionType = type;
            m_PermissionState = state;
        }
        #endregion
        #region Internal Method
        internal void SetGrantedSet(string grantedSetStr)
        {
            m_GrantedSet = grantedSetStr;
        }

        internal void SetPermissionState(string state)
        {
            m_PermissionState = state;
        }

        internal void SetRefusedSet(string refusedSetStr)
        {
            m_RefusedSet = refusedSetStr;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Starts from the base text and appends, in order, the permission state, the granted set
        /// and the refused set, each after a blank line and a heading line. For example, with only
        /// PermissionState set to "S", the result is the base text, two newlines, the state
        /// heading, a space and a newline, then S.
        /// </summary>
        public override string ToString()
        {
            string s = base.ToString();
            // The values are read through the properties, so the security demands on those getters
            // also apply when ToString runs.
            if (PermissionState != null)
            {
                if (s == null)
                    s = " ";
                s = s + Environment.NewLine + Environment.NewLine + "The state of the failed permission was:" + " " + Environment.NewLine + PermissionState;
            }
            if (GrantedSet != null)
            {
                if (s == null)
                    s = " ";
                s += Environment.NewLine;
                s += Environment.NewLine;
                s += "The granted set of the failing assembly was:";
                s += Environment.NewLine;
                s += GrantedSet;
            }

            if (RefusedSet != null)
            {
                if (s == null)
                    s = " ";
                s += Environment.NewLine;
                s += Environment.NewLine;
                s += "The refused set of the failing assembly was:";
                s += Environment.NewLine;
                s += RefusedSet;
            }
            return s;
        }
        public string GrantedSet
        {
            // This getter demands SecurityPermission with ControlEvidence and ControlPolicy, so
            // callers without that permission get a SecurityException where code access security
            // is enforced.
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return m_GrantedSet;
            }
        }
        public string PermissionState
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return m_PermissionState;
            }
        }
        public Type PermissionType
        {
            get
            {
                return m_PermissionType;
            }
        }
        public string RefusedSet
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return m_RefusedSet;
            }
        }
        #endregion
    }
}
