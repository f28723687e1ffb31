using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// Class that stores the parameters for the connection direction to the cooperation application
    /// </summary>
    public class AppReqExtExecuteConnect : DataModelsBase
    {
        ///<xsd:element name="FunctionVersion" type="FunctionVersionType" minOccurs="1" maxOccurs="1" />
        private FunctionVersion m_FunctionVersion;
        ///<xsd:element name="ApplicationRegistration" type="ApplicationRegistrationType" minOccurs="1" maxOccurs="1" />
        private ApplicationRegistration m_ApplicationRegistration;
        ///<xsd:element name="OperatorInfo" type="OperatorInfoType" minOccurs="0" maxOccurs="1" />
        private OperatorInfo m_OperatorInfo;
        ///<xsd:element name="ConnectionPattern" type="ConnectionPatternType" minOccurs="0" maxOccurs="1" />
        private ConnectionPattern m_ConnectionPattern;
        ///<xsd:element name="NotifyExecutionStatus" type="NotifyExecutionStatusType" minOccurs="0" maxOccurs="1" />
        private NotifyExecutionStatus m_NotifyExecutionStatus;


        /// <summary>
        /// All parts start as null; FunctionVersion and ApplicationRegistration are required in the
        /// message, and the other three may stay null.
        /// </summary>
        public AppReqExtExecuteConnect()
        {
            m_FunctionVersion = null;
            m_ApplicationRegistration = null;
            m_OperatorInfo = null;
            m_ConnectionPattern = null;
            m_NotifyExecutionStatus = null;
        }

        #region Methods
        /// <summary>
        /// Serialize the AppReqExtExecuteConnect class.
        /// Generate a serialized XML document, and return the Xml.
        /// </summary>
        public new string XmlSerialize()
        {
            // Hides the base method with new, so calling it through a DataModelsBase reference
            // runs the base method directly.
            return (base.XmlSerialize());
        }
        /// <summary>
        /// Deserialize the AppReqExtExecuteConnect class.
        /// It generate the AppReqExtExecuteConnect class from a string and return the AppReqExtExecuteConnect object.
        /// </summary>
        /// <returns>AppReqExtExecuteConnect class.</returns>
        public AppReqExtExecuteConnect XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            return (AppReqExtExecuteConnect)base.XmlDeserialize(s);
        }
        /// <summary>
        /// Deep copy of AppReqExtExecuteConnect class.
        /// </summary>
        public AppReqExtExecuteConnect Clone()
        {
            // Each part that is set is cloned, and parts that are null stay null, so the copy
            // shares no objects with the source.
            AppReqExtExecuteConnect c = new AppReqExtExecuteConnect();
            if (m_FunctionVersion != null) c.FunctionVersion = m_FunctionVersion.Clone();
            if (m_ApplicationRegistration != null) c.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_OperatorInfo != null) c.OperatorInfo = m_OperatorInfo.Clone();
            if (m_ConnectionPattern != null) c.ConnectionPattern = m_ConnectionPattern.Clone();
            if (m_NotifyExecutionStatus != null) c.NotifyExecutionStatus = m_NotifyExecutionStatus.Clone();
            return c;
        }
        /// <summary>
        /// Compare whether this.value and AppReqExtExecuteConnect.value are the same. 
        /// </summary>
        public bool Equals(AppReqExtExecuteConnect obj)
        {
            // A null argument is never equal; otherwise each of the five parts must be null on
            // both sides or equal on both sides.
            if (obj == null) return false;
            if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
            if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion)) return false;
            if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) return false;
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
            if ((m_OperatorInfo == null && obj.OperatorInfo != null) || (m_OperatorInfo != null && obj.OperatorInfo == null)) return false;
            if (m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo)) return false;
            if ((m_ConnectionPattern == null && obj.ConnectionPattern != null) || (m_ConnectionPattern != null && obj.ConnectionPattern == null)) return false;
            // ConnectionPattern and NotifyExecutionStatus are optional, so two requests that both
            // leave them out still compare equal.
            if (m_ConnectionPattern != null && obj.ConnectionPattern != null && !obj.ConnectionPattern.Equals(m_ConnectionPattern)) return false;
            if ((m_NotifyExecutionStatus == null && obj.NotifyExecutionStatus != null) || (m_NotifyExecutionStatus != null && obj.NotifyExecutionStatus == null)) return false;
            if (m_NotifyExecutionStatus != null && obj.NotifyExecutionStatus != null && !obj.NotifyExecutionStatus.Equals(m_NotifyExecutionStatus)) return false;
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get or SET the attribute information to be having the function correspondence version.
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Get or SET the cooperation application information.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// Get or SET the operator information to login the MFP.
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }
        /// <summary>
        /// Use this to control the connection method to the cooperation application.
        /// </summary>
        public ConnectionPattern ConnectionPattern
        {
            get { return m_ConnectionPattern; }
            set { m_ConnectionPattern = value; }
        }
        /// <summary>
        /// Use this to set the cooperation application so that it is notified of the intermediate status of the implementation results of this API.
        /// </summary>
        public NotifyExecutionStatus NotifyExecutionStatus
        {
            get { return m_NotifyExecutionStatus; }
            set { m_NotifyExecutionStatus = value; }
        }
        #endregion
    }

    /// <summary>
    /// Use this class to store application information.
    /// </summary>
    public class ApplicationRegistration
    {
        ///<xsd:attribute name="No" type="RegistrationNoType" use="required" />
        private string m_No;


        public ApplicationRegistration()
        {
            // No starts as null; it is a required attribute, so the caller has to set it.
            return;
        }

        #region Methods
        /// <summary>
        /// Deep copy of ApplicationRegistration class.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration c = new ApplicationRegistration();
            // Strings are immutable, so copying the reference gives an independent copy.
            c.No = m_No;
            return c;
        }
        /// <summary>
        /// Compare whether this.value and ApplicationRegistration.value are the same. 
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null) return false;
            if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null)) return false;
            // No is compared as text, so "01" and "1" are not equal.
            if (m_No != null && obj.No != null && !obj.No.Equals(m_No)) return false;
            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Get or SET the number of the MFP's cooperation application list.
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        #endregion
    }
}
