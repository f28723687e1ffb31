using System.IO;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    ///  Represents the information of ScanTypeD application.
    /// </summary>
    public class ScanApplicationSettingInfo : ApplicationSettingInfo
    {
        /// <summary>
        /// The serializer is built for the runtime type, so Deserialize can cast the result to
        /// ScanApplicationSettingInfo.
        /// </summary>
        public ScanApplicationSettingInfo()
        {
            m_FunctionVersion.ApplicationType = ApplicationType.ScanTypeD;
            m_Name = "ScanTypeD";
            m_Serializer = new XmlSerializer(this.GetType());

			// The defaults are no job notification, no authentication and status notifications.
			m_EnableJobNotify = false;
			m_AuthenticationType = ApplicationAuthenticationType.None;
			m_NotificationType = JobNotificationType.StatusNotification;
        }

		/// <summary>
		/// Load information of application.
		/// </summary>
		/// <param name="stream"></param>
		protected override void Deserialize(Stream stream)
		{
			// The serializer builds a separate instance; its fields are copied one by one onto
			// this object, so a field left out here keeps its old value after a load.
			ScanApplicationSettingInfo data = (ScanApplicationSettingInfo)m_Serializer.Deserialize(stream);
			this.m_MFPIPAddress				= data.m_MFPIPAddress;
			this.m_No						= data.m_No;
			this.m_Name						= data.m_Name;
			this.m_ID						= data.m_ID;
			this.m_MfpNode					= data.m_MfpNode;
			this.m_FunctionVersion			= data.m_FunctionVersion;
			// Set directly rather than copied, so any instance loaded here is always marked as
			// loaded from XML.
			this.m_IsLoadedXml				= true;

			// These three fields belong to this subclass, so the base copy above does not cover
			// them.
			this.m_EnableJobNotify			= data.m_EnableJobNotify;
			this.m_AuthenticationType		= data.m_AuthenticationType;
			this.m_NotificationType			= data.m_NotificationType;
		}

		private bool m_EnableJobNotify;
		/// <summary>
	    /// Gets or sets a value that determines whether to enable job notification.
	    /// </summary>
	    /// <value><strong>true</strong> if job notification is to be enabled; otherwise, <strong>false</strong>. The default 
	    /// value is <strong>false</strong>.</value>
		public bool EnableJobNotify
		{
			get{return m_EnableJobNotify;}
			set{m_EnableJobNotify = value;}
		}
		
	    private ApplicationAuthenticationType m_AuthenticationType;
		/// <summary>
		/// Gets or sets the authentication type of application.
		/// </summary>
		public ApplicationAuthenticationType AuthenticationType
		{
			get{return m_AuthenticationType;}
			set{m_AuthenticationType = value;}
		}

		private JobNotificationType m_NotificationType;
		/// <summary>
		/// Gets or sets the job notification type.
		/// </summary>
		public JobNotificationType NotificationType
		{
			get{return m_NotificationType;}
			set{m_NotificationType = value;}
		}

    }
}
