/*
 * Holds one external delete-application request as three optional parts: function version,
 * operator information and application registration. It moves to and from XML through the
 * DataModelsBase serializer. Callers fill the parts through the properties and then call
 * XmlSerialize, while XmlDeserialize casts the base result back to this type. Clone and Equals
 * walk the three parts in the same order and hand each non-null part to that part's own Clone or
 * Equals, so a null part stays null in a copy and matches only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS
{
    /// <summary>
    /// This is the class of application external delete request.
    /// </summary>
    public class AppReqExtDeleteApplication : DataModelsBase
    {
        #region -Members-
        /// <summary>
        /// Each part may stay null for the life of the object, and every method here checks for
        /// null before using a part.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        #endregion
        
        #region -Constructor-
        /// <summary>
        /// This is the constructor of AppReqExtDeleteApplication.
        /// </summary> 
        public AppReqExtDeleteApplication() 
        { 
            // A new request has no parts until a caller assigns them through the properties.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
        }
        #endregion        
        #region -Public Methods-
        
        /// <summary>
        /// This method serialize the class object to the XML String
        /// </summary>
        public new string XmlSerialize()
        {
            // Because of the new keyword, a call made through a DataModelsBase reference runs the
            // base method directly. Both give the same string, since this method only forwards to
            // it.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserialize the XML String to the class object
        /// </summary>
        public new AppReqExtDeleteApplication XmlDeserialize(string s)
        {
            // If the base returns an object of another runtime type, this cast throws
            // InvalidCastException; a null result passes through as null.
            return (AppReqExtDeleteApplication)(base.XmlDeserialize(s));
        }
        
        /// <summary>
        /// This method copy the class object
        /// </summary>
        public AppReqExtDeleteApplication Clone()
        {
            // The copy starts with all parts null, so a part that is null here is left null in the
            // copy instead of being cloned.
            AppReqExtDeleteApplication tObj = new AppReqExtDeleteApplication();
            if (this.m_FunctionVersion != null)
            {
                tObj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_OperatorInfo != null)
            {
                tObj.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                tObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            return(tObj);
        }
        
        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(AppReqExtDeleteApplication obj)
        {
            // A null argument gives false. This is an overload, not an override of object.Equals,
            // so it runs only when the argument is statically typed as AppReqExtDeleteApplication,
            // and GetHashCode is not changed with it.
            if (obj != null)
            {
                // Null on exactly one side means unequal; null on both sides counts as a match and
                // moves on to the next part.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return(false);
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // The other object's part is the receiver, so that part's Equals decides the
                    // comparison.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return(false);
                    }
                }
                if (this.m_OperatorInfo == null && obj.OperatorInfo != null ||
                    this.m_OperatorInfo != null && obj.OperatorInfo == null)
                {
                    return(false);
                }
                if (this.m_OperatorInfo != null && obj.OperatorInfo != null)
                {
                    if (!obj.OperatorInfo.Equals(this.m_OperatorInfo))
                    {
                        return(false);
                    }
                }
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return(false);
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return(false);
                    }
                }
                // Reached only when all three parts passed the null check and, where set, their
                // own Equals.
                return(true);
            }
            else
            {
                return(false);
            }
        }
        #endregion
        
        #region -Properties-
        /// <summary>
        /// The version of the API.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return(m_FunctionVersion);
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// Operator Information.
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return(m_OperatorInfo);
            }
            set
            {
                m_OperatorInfo = value;
            }
        }
        /// <summary>
        /// Application Registration.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return(m_ApplicationRegistration);
            }
            set
            {
                m_ApplicationRegistration = value;
            }
        }
        #endregion
    }
}
