using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Defines the information of the FTP (File Transfer Protocol) server for image transmission.
    /// </summary>
    public class FtpImageTransferSetting : ImageTransferSetting
    {
        private string m_Address;

        private bool m_AllowAnonymous;

        private string m_Directory;

        private string m_UserName;

        private string m_UserPassword;

        private int m_PortNo;

        private bool m_UseProxy;

        private bool m_UsePassive;

        /// <summary>
        /// Initializes a new instance of the FtpImageTransferSetting class.
        /// </summary>
        public FtpImageTransferSetting()
        {
            // m_ProtocolType is a field of the base class, so the base constructor runs first and
            // this line overrides any protocol type it set.
            m_ProtocolType = ImageTransferProtocolType.Ftp;

            m_Address = string.Empty;

            m_PortNo = 21;

            // The default directory is a single backslash.
            m_Directory = "\\";

            m_UseProxy = false;

            m_UsePassive = false;

            m_AllowAnonymous = true;

            m_UserName = "anonymous";

            m_UserPassword = string.Empty;
        }

        /// <summary>
        /// Acquires the image transmission setting from the application authentication information.
        /// </summary>
        /// <param name="source">The ImageTransferProtocolSetting class object that defines the information of the FTP (File Transfer Protocol) server for image transmission.</param>
        public override void Parse(ImageTransferProtocolSetting source)
        {
            // Execute the process of the upper class
            base.Parse(source);

            // Execute the process of this class
            if ((source.Type == "1") &&
                (source.FtpConfiguration != null))
            {
                m_Address = source.FtpConfiguration.Address;
                m_AllowAnonymous = OAPConvert.OFFON(source.FtpConfiguration.Anonymous);
                m_Directory = source.FtpConfiguration.Folder;
                // A null or non-numeric PortNo throws here after the three fields above have
                // already been overwritten, which leaves the object partly updated. The documented
                // 1-65535 range is not checked.
                m_PortNo = Int32.Parse(source.FtpConfiguration.PortNo);
                m_UsePassive = OAPConvert.OFFON(source.FtpConfiguration.Passive);
                m_UseProxy = OAPConvert.OFFON(source.FtpConfiguration.Proxy);
                m_UserName = source.FtpConfiguration.User;
                m_UserPassword = source.FtpConfiguration.Password;
            }
        }

        /// <summary>
        /// Creates the ImageTransferProtocolSetting class object that represents the image transmission setting.
        /// <para>SDK scan server is not support this method.</para>
        /// </summary>
        /// <returns>The ImageTransferProtocolSetting class object that represents the image transferprotocol setting.</returns>
        public override ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            // The base class builds the shared fields first. The FTP block is then always
            // attached, whatever the protocol type.
            ImageTransferProtocolSetting imageTransferProtocolSetting = base.ToImageTransferProtocolSetting();
            imageTransferProtocolSetting.FtpConfiguration = new FtpConfiguration();
            imageTransferProtocolSetting.FtpConfiguration.Address = this.m_Address;
            // PortNo is not range-checked here either, so 0 or a negative value is written out as
            // is.
            imageTransferProtocolSetting.FtpConfiguration.PortNo = this.m_PortNo.ToString();
            imageTransferProtocolSetting.FtpConfiguration.Folder = this.m_Directory;
            imageTransferProtocolSetting.FtpConfiguration.Proxy = OAPConvert.OFFON(this.m_UseProxy);
            imageTransferProtocolSetting.FtpConfiguration.Passive = OAPConvert.OFFON(this.m_UsePassive);
            imageTransferProtocolSetting.FtpConfiguration.Anonymous = OAPConvert.OFFON(this.m_AllowAnonymous);
            imageTransferProtocolSetting.FtpConfiguration.User = this.m_UserName;
            imageTransferProtocolSetting.FtpConfiguration.Password = this.m_UserPassword;

            return imageTransferProtocolSetting;
        }

        /// <summary>
        /// Gets and sets the IP address.
        /// </summary>
        public string Address
        {
            // Parse may set these string fields to null when the source omits them, and they are
            // then written out as null.
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// Gets and sets the port number. 
        /// <para>Constraint: The range is 1-65535.</para>
        /// </summary>
        public int PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        /// <summary>
        /// Gets and sets the directory.
        /// </summary>
        public string Directory
        {
            get { return this.m_Directory; }
            set { this.m_Directory = value; }
        }

        /// <summary>
        /// Gets and sets whether to use the Proxy server.
        /// </summary>
        public bool UseProxy
        {
            get { return this.m_UseProxy; }
            set { this.m_UseProxy = value; }
        }

        /// <summary>
        /// Gets and sets whether to use the passive mode.
        /// </summary>
        public bool UsePassive
        {
            get { return this.m_UsePassive; }
            set { this.m_UsePassive = value; }
        }

        /// <summary>
        /// Gets and sets whether to use the anonymous account.
        /// </summary>
        public bool AllowAnonymous
        {
            get { return this.m_AllowAnonymous; }
            set { this.m_AllowAnonymous = value; }
        }

        /// <summary>
        /// Gets and sets the FTP user name.
        /// <para>Constraint: The range is 1-15 characters.</para>
        /// </summary>
        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        /// <summary>
        /// Gets and sets the FTP user password.
        /// <para>Constraint: The range is 0-28 characters.</para>
        /// </summary>
        public string UserPassword
        {
            get { return this.m_UserPassword; }
            set { this.m_UserPassword = value; }
        }
    }
}
