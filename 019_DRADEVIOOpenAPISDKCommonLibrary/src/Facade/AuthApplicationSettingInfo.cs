/*
 * Holds the settings of one authentication application: the inherited ApplicationSettingInfo
 * fields plus three independent on/off switches. The constructor tags the instance as
 * ApplicationType.Authentication and builds an XmlSerializer for its own runtime type. Deserialize
 * reads the stream into a temporary instance through that serializer and copies the fields into
 * this one, so the object the caller already holds ends up filled.
 */
using System.Xml.Serialization;
using System.IO;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>   
    ///  ؃A[nv[Oݒ߂邽߂̊Nx   
    /// </summary>  
    public class AuthApplicationSettingInfo : ApplicationSettingInfo
    {
        /// <summary>  
        ///  Authenticationݒ worker L/Ăяoݒҏ
        /// </summary>  
        private bool m_EnableAuthentication;
        /// <summary> 
        ///  MyPanelݒ worker L/Ăяoݒҏ     
        /// </summary> 
        private bool m_EnableMyPanel;
        /// <summary> 
        ///  DefaultApplicationݒ worker L/Ăяoݒҏ
        /// </summary> 
        private bool m_EnableDefaultApplication;

        /// <summary> 
        ///  AuthApplicationSettingInfo fNX  
        /// </summary>  
        public AuthApplicationSettingInfo()
        {
            // Every new instance reports Authentication; Deserialize later replaces the whole
            // FunctionVersion with the one read from XML.
            m_FunctionVersion.ApplicationType = ApplicationType.Authentication;
            m_Name = "Authentication";
            //Xt@CV[Utilityݒ
            m_Serializer = new XmlSerializer(this.GetType());
            // The switches start off. XmlSerializer creates its temporary instance through this
            // same constructor, so a switch missing from the XML stays off.
            m_EnableAuthentication = false;
            m_EnableMyPanel = false;
            m_EnableDefaultApplication = false;
        }

        /// <summary>   
        ///  X[\ɃANZXݒt@C  
        /// </summary>  
        /// <param name="stream"> Authentication </param>
        protected override void Deserialize(System.IO.Stream stream)
        {
            // The serializer was built for this.GetType(), so the result is a new object of that
            // type. An object cannot replace itself, so its fields are copied over one by one
            // below.
            AuthApplicationSettingInfo tmpAuthApplicationSettingInfo = (AuthApplicationSettingInfo)m_Serializer.Deserialize(stream);

            m_MFPIPAddress = tmpAuthApplicationSettingInfo.m_MFPIPAddress;
            m_No = tmpAuthApplicationSettingInfo.m_No;
            m_Name = tmpAuthApplicationSettingInfo.m_Name;
            m_ID = tmpAuthApplicationSettingInfo.m_ID;
            m_MfpNode = tmpAuthApplicationSettingInfo.m_MfpNode;
            m_FunctionVersion = tmpAuthApplicationSettingInfo.m_FunctionVersion;
            // Set only after the inherited fields are copied. If Deserialize on the stream throws,
            // no field and not this flag is touched.
            m_IsLoadedXml = true;
            m_EnableAuthentication = tmpAuthApplicationSettingInfo.m_EnableAuthentication;
            m_EnableMyPanel = tmpAuthApplicationSettingInfo.m_EnableMyPanel;
            m_EnableDefaultApplication = tmpAuthApplicationSettingInfo.m_EnableDefaultApplication;
        }

        /// <summary>  
        ///  Authenticationݒ worker L/Ăяoݒҏ   
        /// </summary> 
        public bool EnableAuthentication
        {
            // Plain accessors with no link between the three switches; any combination can be
            // stored.
            get
            {
                return m_EnableAuthentication;
            }
            set
            {
                m_EnableAuthentication = value;
            }
        }

        /// <summary> 
        ///  MyPanelݒ worker L/Ăяoݒҏ    
        /// </summary> 
        public bool EnableMyPanel
        {
            get
            {
                return m_EnableMyPanel;
            }
            set
            {
                m_EnableMyPanel = value;
            }
        }

        /// <summary>  
        ///  DefaultApplicationݒ worker L/Ăяoݒҏ  
        /// </summary> 
        public bool EnableDefaultApplication
        {
            get
            {
                return m_EnableDefaultApplication;
            }
            set
            {
                m_EnableDefaultApplication = value;
            }
        }
    }
}
