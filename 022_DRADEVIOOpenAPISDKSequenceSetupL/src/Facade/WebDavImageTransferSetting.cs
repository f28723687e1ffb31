/*
 * Describes a WebDAV destination for scan transfer and maps it to and from the WebDavConfiguration
 * element of ImageTransferProtocolSetting. The constructor fixes the protocol to WebDAV through
 * the base class and sets defaults for the connection fields. Both conversions call
 * ImageTransferSetting first. The base handles the encryption element and the protocol Type, and
 * when parsing it also performs the null check; the WebDAV fields are handled afterwards. Booleans
 * pass through OAPConvert.OFFON in both directions and the port is carried as decimal text, so the
 * properties here stay typed while the XML side holds only strings.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// WebDAVプロトコルの外部転送ポリシー設定をあらわすクラスです。
    /// </summary>
    public class WebDavImageTransferSetting : ImageTransferSetting
    {        
        /// <summary>
        /// WebDAVプロトコルのアドレス設定をあらわすフィールドです。
        /// </summary>
        private string m_Address;

        /// <summary>
        /// WebDAVプロトコルのポート番号設定をあらわすフィールドです。
        /// </summary> 
        private int m_PortNo;

        /// <summary>
        /// WebDAVプロトコルのフォルダパス設定をあらわすフィールドです。
        /// </summary>
        private string m_Directory;

        /// <summary>
        /// WebDAVプロトコルのユーザー名設定をあらわすフィールドです。
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// WebDAVプロトコルのパスワード設定をあらわすフィールドです。
        /// </summary>
        private string m_UserPassword;

        /// <summary>
        /// WebDAVプロトコルのプロキシ設定をあらわすフィールドです。
        /// </summary>
        private bool m_UseProxy;

        /// <summary>
        /// WebDAVプロトコルのSSL設定をあらわすフィールドです。
        /// </summary>
        private bool m_UseSsl;

        #region 生成と破棄
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public WebDavImageTransferSetting() : base(ScanTransferProtocolType.WebDAV)
        {
            // The defaults are an empty address, a root folder of backslash, user name anonymous,
            // an empty password and SSL off. m_UseProxy is not assigned and keeps the bool default
            // of false.
            m_Address = String.Empty;
            // 80 is the default port until a parsed message or the caller supplies another.
            m_PortNo = 80;
            m_UseSsl = false;
            m_Directory = @"\";
            m_UserName = "anonymous";
            m_UserPassword = String.Empty;            
        }
        #endregion

        #region メソッド
        /// <summary>
        /// <see cref="ImageTransferProtocolSetting"/>型のオブジェクトを返します。
        /// </summary>
        /// <returns></returns>
        public override ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            // The base creates the encryption block and writes the WebDAV protocol number into
            // Type; this override only adds the WebDAV configuration element.
            ImageTransferProtocolSetting target = base.ToImageTransferProtocolSetting();
            target.WebDavConfiguration = new WebDavConfiguration();
            target.WebDavConfiguration.Address = this.m_Address;
            // The port is written as decimal text, so 8080 becomes "8080"; the flags below go
            // through OAPConvert.OFFON.
            target.WebDavConfiguration.PortNo = this.m_PortNo.ToString();
            target.WebDavConfiguration.Folder = this.m_Directory;
            target.WebDavConfiguration.User = this.m_UserName;
            target.WebDavConfiguration.Password = this.m_UserPassword;
            target.WebDavConfiguration.Proxy = OAPConvert.OFFON(this.m_UseProxy);
            // The SSL element is always created, so the output states the SSL flag even when it is
            // off.
            target.WebDavConfiguration.WebDavSslSetting = new WebDavSslSetting();
            target.WebDavConfiguration.WebDavSslSetting.Enable = OAPConvert.OFFON(this.m_UseSsl);
            return (target);
        }

        /// <summary>
        /// <see cref="ImageTransferProtocolSetting"/>のプロパティをこのクラスのプロパティに反映します。
        /// </summary>
        /// <param name="source">設定項目をこのクラスに反映するための<see cref="ImageTransferProtocolSetting"/></param>
        public override void ToImageTransferProtocolSetting(ImageTransferProtocolSetting source)
        {
            // The base throws ArgumentNullException on a null source, so the source access below
            // is reached only with a real object. The base call also updates the encryption and
            // protocol.
            base.ToImageTransferProtocolSetting(source);
            if (source.WebDavConfiguration != null)
            {
                // All these fields are overwritten together whenever the configuration element
                // exists. A null Address, Folder, User or Password in the message therefore
                // replaces the current value with null.
                this.m_Address = source.WebDavConfiguration.Address;
                // int.Parse throws ArgumentNullException when PortNo is missing and
                // FormatException on non-numeric text. Address has already been replaced at that
                // point.
                this.m_PortNo = int.Parse(source.WebDavConfiguration.PortNo);
                this.m_Directory = source.WebDavConfiguration.Folder;
                this.m_UserName = source.WebDavConfiguration.User;
                this.m_UserPassword = source.WebDavConfiguration.Password;
                this.m_UseProxy = OAPConvert.OFFON(source.WebDavConfiguration.Proxy);
                // Without an SSL element, the current UseSsl value stays.
                if (source.WebDavConfiguration.WebDavSslSetting != null)
                {
                    this.m_UseSsl = OAPConvert.OFFON(source.WebDavConfiguration.WebDavSslSetting.Enable);
                }
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// WebDAVプロトコルのアドレス設定をあらわすプロパティです。
        /// </summary>
        public String Address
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

        /// <summary>
        /// WebDAVプロトコルのポート番号設定をあらわすプロパティです。
        /// </summary>
        public int PortNo
        {
            get
            {
                return this.m_PortNo;
            }
            set
            {
                // There is no range check, so any int, including 0 or a negative number, is stored
                // and later sent as text.
                this.m_PortNo = value;
            }
        }

        /// <summary>
        /// WebDAVプロトコルのフォルダパス設定をあらわすプロパティです。
        /// </summary>
        public String Directory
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

        /// <summary>
        /// WebDAVプロトコルのユーザー名設定をあらわすプロパティです。
        /// </summary>
        public String UserName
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

        /// <summary>
        /// WebDAVプロトコルのパスワード設定をあらわすプロパティです。
        /// </summary>
        public String UserPassword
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

        /// <summary>
        /// WebDAVプロトコルのプロキシ設定をあらわすプロパティです。
        /// </summary>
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

        /// <summary>
        /// WebDAVプロトコルのSSL設定をあらわすプロパティです。
        /// </summary>
        public bool UseSsl
        {
            get
            {
                return this.m_UseSsl;
            }
            set
            {
                this.m_UseSsl = value;
            }
        }
        #endregion
    }
}
