using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetApplicationDetailsNS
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
