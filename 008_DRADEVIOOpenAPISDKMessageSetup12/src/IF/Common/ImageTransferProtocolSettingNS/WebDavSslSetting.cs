using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>WebDAV SSL Setting.</summary>
    public class WebDavSslSetting
    {
        /// <summary>WebDAV SSL setting(Enable).</summary>
        private string m_Enable;

        /// <summary>Initializes a new instance of the WebDavSslSetting class.</summary>
        public WebDavSslSetting()
        {
        }


        /// <summary>Gets or sets the Enable.</summary>
        ///
        /// <value>WebDAV SSL setting(Enable).</value>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
