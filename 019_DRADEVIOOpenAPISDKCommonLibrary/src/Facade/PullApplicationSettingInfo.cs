/*
 * Pull print application settings that can be loaded from XML. The constructor fills the inherited
 * identity fields for the pull print type and creates an XmlSerializer for the runtime type.
 * Deserialize uses it to read a complete temporary instance from a stream, then copies the
 * inherited and pull-specific fields into this object and marks it as loaded from XML. Properties
 * are plain read-write fields without validation.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// プルプリントアプリケーション設定情報を表すクラス
    /// </summary>
    [Serializable]       
    public class PullApplicationSettingInfo : ApplicationSettingInfo
    {
        #region private member
        private bool m_EnableJobNotify;
        private ApplicationAuthenticationType m_AuthenticationType;
        private string m_AppNode;
        private bool m_WithRelayServerAuthentication;

        private JobNotificationType m_NotificationType;
        #endregion
        #region constructor
        /// <summary>
        /// deprecatedにつき使用禁止
        /// </summary>
        public PullApplicationSettingInfo()
        {
            // m_FunctionVersion is an inherited field and is dereferenced here, so the base
            // constructor, which runs first, must already have created it.
            m_FunctionVersion.ApplicationType = ApplicationType.PullPrint;
            
            m_Name = "PullPrint"; 
                    
            // GetType() returns the runtime type, so a class deriving from this one gets a
            // serializer for its own type.
            m_Serializer = new XmlSerializer(GetType());

            m_EnableJobNotify = false;
            m_AuthenticationType = ApplicationAuthenticationType.None;
            m_AppNode = string.Empty;
            m_WithRelayServerAuthentication = false;
            m_NotificationType = JobNotificationType.StatusNotification;
        }
        #endregion
        #region method
        protected override void Deserialize(Stream stream)
        {
            // XmlSerializer creates the temporary object through the public parameterless
            // constructor and then fills its public read-write properties. The cast holds because
            // the serializer was built for this object's runtime type.
            PullApplicationSettingInfo work = (PullApplicationSettingInfo)m_Serializer.Deserialize(stream);
            m_MFPIPAddress = work.m_MFPIPAddress;
            m_No = work.m_No;
            m_Name = work.m_Name;
            m_ID = work.m_ID;
            m_MfpNode = work.m_MfpNode;
            // Only the inherited fields listed here are taken from the stream; any inherited field
            // not copied here keeps its current value.
            m_FunctionVersion = work.m_FunctionVersion;
            
            // For Load Xml File
            m_IsLoadedXml = true;

            // Pull-specific settings are copied after the inherited ones. Each field is assigned
            // on its own, so their order does not matter.
            m_EnableJobNotify = work.m_EnableJobNotify;
            m_AuthenticationType = work.m_AuthenticationType;
            m_AppNode = work.m_AppNode;
            m_WithRelayServerAuthentication = work.m_WithRelayServerAuthentication;
            m_NotificationType = work.m_NotificationType;
        }
        #endregion
        #region property
        public bool EnableJobNotify
        {
            get { return m_EnableJobNotify; }
            set { m_EnableJobNotify = value; }
        }
        public ApplicationAuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }

        public string AppNode
        {
            get { return m_AppNode; }
            set { m_AppNode = value;}
        }

        public bool WithRelayServerAuthentication
        {
            get { return m_WithRelayServerAuthentication; }
            set { m_WithRelayServerAuthentication = value; }
        }

        public JobNotificationType NotificationType
        {
            get { return m_NotificationType; }
            set { m_NotificationType = value; }
        }
        #endregion
    }
}
