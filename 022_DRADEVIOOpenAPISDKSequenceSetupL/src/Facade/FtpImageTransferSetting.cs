/*
 * Holds the FTP-specific settings of an image transfer and converts them to and from the
 * FtpConfiguration part of an ImageTransferProtocolSetting. In each direction the base class call
 * runs first: building, it returns the setting object the FTP part is attached to; reading, it
 * takes the shared fields. The port is an int here and text in the wire object. The three flags
 * pass through OAPConvert.OFFON both ways.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	public class FtpImageTransferSetting : DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ImageTransferSetting
	{
		private string m_Address;
		private int m_PortNo;
		private string m_Directory;
		private string m_UserName;
		private string m_UserPassword;
		private bool   m_AllowAnonymous;
		private bool   m_UseProxy;
		private bool   m_UsePassive;

		/// <summary>
		/// Passes FTP as the protocol type to the base. The defaults are an empty address, port 21,
		/// a backslash as directory, anonymous login allowed with user name "anonymous" and an
		/// empty password, and proxy and passive mode off.
		/// </summary>
		public FtpImageTransferSetting():base(ScanTransferProtocolType.FTP)
		{
			m_Address = string.Empty;
			m_PortNo = 21;
			m_Directory = "\\";
			m_UseProxy = false;
			m_UsePassive = false ;
			m_AllowAnonymous =true;
			m_UserName = "anonymous";
			m_UserPassword = string.Empty;
		}


		public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ToImageTransferProtocolSetting()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting setting = base.ToImageTransferProtocolSetting();

			// A fresh FtpConfiguration replaces any that the base may have set. The port is
			// written as text, so 21 becomes "21".
			setting.FtpConfiguration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration();
			setting.FtpConfiguration.Address = m_Address;
			setting.FtpConfiguration.PortNo = m_PortNo.ToString();
			setting.FtpConfiguration.Folder = m_Directory;
			setting.FtpConfiguration.User = m_UserName;
			setting.FtpConfiguration.Password = m_UserPassword;
			setting.FtpConfiguration.Anonymous = OAPConvert.OFFON(m_AllowAnonymous);
			setting.FtpConfiguration.Proxy = OAPConvert.OFFON(m_UseProxy);
			setting.FtpConfiguration.Passive = OAPConvert.OFFON(m_UsePassive);

			return setting;
		}

		public override void ToImageTransferProtocolSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting source)
		{
			base.ToImageTransferProtocolSetting(source);

			// With no FtpConfiguration in the source, every FTP field keeps its current value.
			// int.Parse throws on a null or non-numeric PortNo; in that case m_Address has already
			// been overwritten while the later fields keep their old values.
			if (source.FtpConfiguration != null)
			{
				m_Address = source.FtpConfiguration.Address;
				m_PortNo = int.Parse(source.FtpConfiguration.PortNo);
				m_Directory = source.FtpConfiguration.Folder;
				m_UserName = source.FtpConfiguration.User;
				m_UserPassword = source.FtpConfiguration.Password;
				m_AllowAnonymous= OAPConvert.OFFON(source.FtpConfiguration.Anonymous);
				m_UseProxy= OAPConvert.OFFON(source.FtpConfiguration.Proxy);
				m_UsePassive= OAPConvert.OFFON(source.FtpConfiguration.Passive);
			}
		}

		public string Address
		{
			set
			{
				m_Address = value;
			}
			get
			{
				return m_Address;
			}
		}

		public int  PortNo
		{
			set
			{
				m_PortNo = value;
			}
			get
			{
				return m_PortNo;
			}
		}
		public string Directory
		{
			set
			{
				m_Directory = value;
			}
			get
			{
				return m_Directory;
			}
		}

		public string UserName
		{
			set
			{
				m_UserName = value;
			}
			get
			{
				return m_UserName;
			}
		}

		public string UserPassword
		{
			set
			{
				m_UserPassword = value;
			}
			get
			{
				return m_UserPassword;
			}
		}

		public bool AllowAnonymous
		{
			set
			{
				m_AllowAnonymous = value;
			}
			get
			{
				return m_AllowAnonymous;
			}
		}

		public bool UseProxy
		{
			set
			{
				m_UseProxy = value;
			}
			get
			{
				return m_UseProxy;
			}
		}

		public bool UsePassive
		{
			set
			{
				m_UsePassive = value;
			}
			get
			{
				return m_UsePassive;
			}
		}
	}

}
