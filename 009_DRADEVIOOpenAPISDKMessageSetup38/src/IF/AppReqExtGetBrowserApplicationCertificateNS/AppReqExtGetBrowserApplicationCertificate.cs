using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserApplicationCertificateNS
{
    /// <summary>
    /// AppReqExtGetBrowserApplicationCertificate
    /// </summary>
    /// <remarks>
    /// Data model of the AppReqExtGetBrowserApplicationCertificate.
    /// <remarks>
    public class AppReqExtGetBrowserApplicationCertificate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// m_FunctionVersion
        /// </summary>
        /// <remarks>
        /// FunctionVersion.
        /// </remarks>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// m_OperatorInfo
        /// </summary>
        /// <remarks>
        /// OperatorInfo.
        /// </remarks>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// m_ApplicationRegistration
        /// </summary>
        /// <remarks>
        /// ApplicationRegistration.
        /// </remarks>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// AppReqExtGetBrowserApplicationCertificate
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public AppReqExtGetBrowserApplicationCertificate()
        {
            // All three parts start null and are left out of a clone or comparison until set.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;
            this.m_ApplicationRegistration = null;
        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <remarks>
        /// Convert from this instance to XML text.
        /// </remarks>
        /// <returns>
        /// XML Text
        /// </returns>
        public new string XmlSerialize()
        {
            // Hides rather than overrides the base method, so a call through a DataModelsBase
            // reference runs the base version directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <remarks>
        /// Convert from XML text to this instance.
        /// </remarks>
        /// <param name="s" type="string">
        /// <para>
        /// XML Text
        /// </para>
        /// </param>
        /// <returns>
        /// Convert result (true:success false:failure)
        /// </returns>
        public new AppReqExtGetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes through as null.
            return (AppReqExtGetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// AppReqExtGetBrowserApplicationCertificate
        /// </returns>
        public AppReqExtGetBrowserApplicationCertificate Clone()
        {
            // Each part is deep-copied through its own Clone; null parts stay null.
            AppReqExtGetBrowserApplicationCertificate p_AppReqExtGetBrowserApplicationCertificate = new AppReqExtGetBrowserApplicationCertificate();
            if (this.m_FunctionVersion != null)
            {
                p_AppReqExtGetBrowserApplicationCertificate.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_OperatorInfo != null)
            {
                p_AppReqExtGetBrowserApplicationCertificate.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                p_AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            return p_AppReqExtGetBrowserApplicationCertificate;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Equals method.
        /// </remarks>
        /// <param name="obj" type="Object">
        /// <para>
        /// Comparison Object
        /// </para>
        /// </param>
        /// <returns>
        /// Result of the comparison(true:agreement,false:not agreement)
        /// </returns>
        public bool Equals(AppReqExtGetBrowserApplicationCertificate obj)
        {
            // A null argument is never equal; each part must match, null only equal to null.
            if (obj != null)
            {
                // FunctionVersion
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                    || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // Part equality is delegated to each type's own Equals, called on the
                    // argument's part.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }

                // OperatorInfo
                if ((this.m_OperatorInfo == null && obj.OperatorInfo != null)
                    || (this.m_OperatorInfo != null && obj.OperatorInfo == null))
                {
                    return false;
                }
                if (this.m_OperatorInfo != null && obj.OperatorInfo != null)
                {
                    if (!obj.OperatorInfo.Equals(this.m_OperatorInfo))
                    {
                        return false;
                    }
                }

                // ApplicationRegistration
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_FunctionVersion.
        /// </remarks>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { this.m_FunctionVersion = value; }
            get { return this.m_FunctionVersion; }
        }

        /// <summary>
        /// OperatorInfo
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_OperatorInfo.
        /// </remarks>
        public OperatorInfo OperatorInfo
        {
            set { this.m_OperatorInfo = value; }
            get { return this.m_OperatorInfo; }
        }

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_ApplicationRegistration.
        /// </remarks>
        public ApplicationRegistration ApplicationRegistration
        {
            set { this.m_ApplicationRegistration = value; }
            get { return this.m_ApplicationRegistration; }
        }
	}
}
