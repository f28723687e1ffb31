/*
 * Holds WebDAV destination settings for image transfer and moves them to and from the SDK's
 * protocol-setting message type. Parse first lets the base class read the shared fields, then
 * copies the WebDAV block only when the message's type matches WebDAV and that block is present;
 * otherwise the current values stay. ToImageTransferProtocolSetting works the other way: it starts
 * from the base class's result and always attaches a fresh WebDAV block. Port is an int here but a
 * string in the message, and the two flags are bools here but pass through OAPConvert.OFFON in
 * both directions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class WebDAVImageTransferSetting : ImageTransferSetting
    {
        private string m_Address;
        private int m_PortNo;
        private string m_Directory;
        private bool m_UseProxy;
        private string m_UserName;
        private string m_UserPassword;
        private bool m_UseSSL;

        public WebDAVImageTransferSetting()
            : base()
        {
            // Sets the inherited protocol field so the base class treats this object as WebDAV
            // from construction on; the remaining values are defaults until Parse or the setters
            // replace them.
            this.m_ProtocolType = ImageTransferProtocolType.WebDAV;
            this.m_Address = string.Empty;
            // 80 is the default port until a parsed message or the caller supplies another.
            this.m_PortNo = 80;
            this.m_UseSSL = false;
            this.m_Directory = @"\";
            this.m_UserName = @"anonymous";
            this.m_UserPassword = string.Empty;
        }

        public override void Parse(SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting source)
        {
            base.Parse(source);

            // Type is compared as the decimal text of the enum value, so a message for another
            // protocol, or one without a WebDAV block, leaves every WebDAV field unchanged.
            if (source.Type == ((int)ImageTransferProtocolType.WebDAV).ToString() && source.WebDavConfiguration != null)
            {
                this.m_Address = source.WebDavConfiguration.Address;
                this.m_Directory = source.WebDavConfiguration.Folder;
                // int.Parse throws on a null or non-numeric port, such as "80a". Address and
                // Directory have already been overwritten by then, so the object can be left
                // partly updated.
                this.m_PortNo = int.Parse(source.WebDavConfiguration.PortNo);
                this.m_UseProxy = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(source.WebDavConfiguration.Proxy);
                // When the message has no SSL block, UseSSL keeps its previous value rather than
                // being reset to false.
                if (source.WebDavConfiguration.WebDavSslSetting != null)
                {
                    this.m_UseSSL = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(source.WebDavConfiguration.WebDavSslSetting.Enable);
                }
                this.m_UserName = source.WebDavConfiguration.User;
                this.m_UserPassword = source.WebDavConfiguration.Password;
            }
        }

        public override SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting setting = base.ToImageTransferProtocolSetting();

            // A new WebDAV block and a new SSL block are always built, so the output carries both
            // even if the parsed input had no SSL block; a PortNo of 8080 is written as "8080".
            setting.WebDavConfiguration = new SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration();
            setting.WebDavConfiguration.Address = this.m_Address;
            setting.WebDavConfiguration.PortNo = this.m_PortNo.ToString();
            setting.WebDavConfiguration.Folder = this.m_Directory;
            setting.WebDavConfiguration.Proxy = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(this.m_UseProxy);
            setting.WebDavConfiguration.WebDavSslSetting = new SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.WebDavSslSetting();
            setting.WebDavConfiguration.WebDavSslSetting.Enable = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.OAPConvert.OFFON(this.m_UseSSL);
            setting.WebDavConfiguration.User = this.m_UserName;
            setting.WebDavConfiguration.Password = this.m_UserPassword;

            return setting;
        }

        public string Address
        {
            get
            {
                return this.m_Address;
            }
            set
            {
                this.m_Address = value;
            }
        }

        public int PortNo
        {
            get
            {
                return this.m_PortNo;
            }
            set
            {
                this.m_PortNo = value;
            }
        }

        public string Directory
        {
            get
            {
                return this.m_Directory;
            }
            set
            {
                this.m_Directory = value;
            }
        }

        public bool UseProxy
        {
            get
            {
                return this.m_UseProxy;
            }
            set
            {
                this.m_UseProxy = value;
            }
        }

        public bool UseSSL
        {
            get
            {
                return this.m_UseSSL;
            }
            set
            {
                this.m_UseSSL = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }

        public string UserPassword
        {
            get
            {
                return this.m_UserPassword;
            }
            set
            {
                this.m_UserPassword = value;
            }
        }
    }
}
