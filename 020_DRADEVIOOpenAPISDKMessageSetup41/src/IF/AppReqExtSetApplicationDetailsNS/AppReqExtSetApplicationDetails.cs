using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationDetailsNS
{
    /// <summary>
    /// Class that specifies parameter of MFP application setup
    /// </summary>
    public class AppReqExtSetApplicationDetails : DataModelsBase
    {
        ///<xsd:element name="FunctionVersion" type="FunctionVersionType" minOccurs="1" maxOccurs="1" />
        private FunctionVersion m_FunctionVersion;
        ///<xsd:element name="OperatorInfo" type="OperatorInfoType" minOccurs="1" maxOccurs="1" />
        private OperatorInfo m_OperatorInfo;
        ///<xsd:element name="ApplicationRegistration" type="ApplicationRegistrationType" minOccurs="1" maxOccurs="1" />
        private ApplicationRegistration m_ApplicationRegistration;
        ///<xsd:element name="DetailSetting" type="DetailSettingType" minOccurs="0" maxOccurs="1" />
        private DetailSetting m_DetailSetting;


        /// <summary>
        /// All parts start as null, so the caller has to set FunctionVersion, OperatorInfo and
        /// ApplicationRegistration before serializing.
        /// </summary>
        public AppReqExtSetApplicationDetails()
        {
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
        }


        #region Methods
        /// <summary>
        /// Serialize the AppReqExtSetApplicationDetails class.
        /// Generate a serialized XML document, and return the Xml.
        /// </summary>
        public new string XmlSerialize()
        {
            // Hides the base method with new, so calling it through a DataModelsBase reference
            // runs the base method directly.
            return (base.XmlSerialize());
        }

        /// <summary>
        /// Deserialize the AppReqExtSetApplicationDetails class.
        /// It generate the AppReqExtSetApplicationDetails class from a string and return the AppReqExtSetApplicationDetails object.
        /// </summary>
        /// <returns>AppReqExtSetApplicationDetails class.</returns>
        public AppReqExtSetApplicationDetails XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            return (AppReqExtSetApplicationDetails)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Deep copy of AppReqExtSetApplicationDetails class.
        /// </summary>
        public AppReqExtSetApplicationDetails Clone()
        {
            AppReqExtSetApplicationDetails c = new AppReqExtSetApplicationDetails();
            // Each part that is set is cloned, and parts that are null stay null, so the copy
            // shares no objects with the source.
            if (m_FunctionVersion != null) c.FunctionVersion = m_FunctionVersion.Clone();
            if (m_OperatorInfo != null) c.OperatorInfo = m_OperatorInfo.Clone();
            if (m_ApplicationRegistration != null) c.ApplicationRegistration = m_ApplicationRegistration.Clone();
            if (m_DetailSetting != null) c.DetailSetting = m_DetailSetting.Clone();
            return c;
        }
         /// <summary>
        /// Compare whether this.value and AppReqExtSetApplicationDetails.value are the same. 
        /// </summary>
        public bool Equals(AppReqExtSetApplicationDetails obj)
        {
            // A null argument is never equal; otherwise two parts match only when both are null or
            // both are set and equal.
            if (obj == null) return false;
            if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
            if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion)) return false;
            if ((m_OperatorInfo == null && obj.OperatorInfo != null) || (m_OperatorInfo != null && obj.OperatorInfo == null)) return false;
            if (m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo)) return false;
            if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)) return false;
            if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null && !obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return false;
            if ((m_DetailSetting == null && obj.DetailSetting != null) || (m_DetailSetting != null && obj.DetailSetting == null)) return false;
            // DetailSetting may be absent in the message, and two absent settings count as equal.
            if (m_DetailSetting != null && obj.DetailSetting != null && !obj.DetailSetting.Equals(m_DetailSetting)) return false;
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
        /// Get or SET the operator information to login the MFP.
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }
        /// <summary>
        /// Get or SET the cooperation application information of the transmitted cooperation application setting is not controlled in this API.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// Use this for storing language data of the app menu.
        /// </summary>
        public DetailSetting DetailSetting
        {
            get { return m_DetailSetting; }
            set { m_DetailSetting = value; }
        }
        #endregion
    }
}
