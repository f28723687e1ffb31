// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ImageTransferProtocolSettingNS
{
    public class Encription
    {
        private string m_Enable;
        private string m_Key;
        private string m_Iv;

        [XmlElement("Enable")]
        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        [XmlElement("Key")]
        public string Key { get { return m_Key; } set { m_Key = value; } }
        [XmlElement("Iv")]
        public string Iv { get { return m_Iv; } set { m_Iv = value; } }
    }

    public class FtpConfiguration
    {
        private string m_Address;
        private string m_PortNo;
        private string m_Folder;
        private string m_User;
        private string m_Password;
        private string m_Anonymous;
        private string m_Proxy;
        private string m_Passive;

        public string Address { get { return m_Address; } set { m_Address = value; } }
        public string PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
        public string Folder { get { return m_Folder; } set { m_Folder = value; } }
        public string User { get { return m_User; } set { m_User = value; } }
        public string Password { get { return m_Password; } set { m_Password = value; } }
        public string Anonymous { get { return m_Anonymous; } set { m_Anonymous = value; } }
        public string Proxy { get { return m_Proxy; } set { m_Proxy = value; } }
        public string Passive { get { return m_Passive; } set { m_Passive = value; } }
    }

    public class ImageTransfer
    {
        private Security m_Security;

        public Security Security { get { return m_Security; } set { m_Security = value; } }
    }

    public class ImageTransferProtocolSetting
    {
        private ImageTransfer m_ImageTransfer;
        private string m_Type;
        private FtpConfiguration m_FtpConfiguration;
        private WebDavConfiguration m_WebDavConfiguration;

        public ImageTransfer ImageTransfer { get { return m_ImageTransfer; } set { m_ImageTransfer = value; } }
        public string Type { get { return m_Type; } set { m_Type = value; } }
        public FtpConfiguration FtpConfiguration { get { return m_FtpConfiguration; } set { m_FtpConfiguration = value; } }
        public WebDavConfiguration WebDavConfiguration { get { return m_WebDavConfiguration; } set { m_WebDavConfiguration = value; } }
    }

    public class Security
    {
        private Encription m_Encription;

        [XmlElement("Encription")]
        public Encription Encription { get { return m_Encription; } set { m_Encription = value; } }
    }

    public class WebDavConfiguration
    {
        private string m_Address;
        private string m_PortNo;
        private string m_Folder;
        private string m_User;
        private string m_Password;
        private string m_Proxy;
        private WebDavSslSetting m_WebDavSslSetting;

        public string Address { get { return m_Address; } set { m_Address = value; } }
        public string PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
        public string Folder { get { return m_Folder; } set { m_Folder = value; } }
        public string User { get { return m_User; } set { m_User = value; } }
        public string Password { get { return m_Password; } set { m_Password = value; } }
        public string Proxy { get { return m_Proxy; } set { m_Proxy = value; } }
        public WebDavSslSetting WebDavSslSetting { get { return m_WebDavSslSetting; } set { m_WebDavSslSetting = value; } }
    }

    public class WebDavSslSetting
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }
}
