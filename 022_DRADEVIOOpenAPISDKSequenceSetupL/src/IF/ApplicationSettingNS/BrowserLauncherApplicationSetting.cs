using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using BrowserLauncherItem = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.BrowserLauncher;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// This class stores the setting value of walk-in connection type application MyPortal application.
	/// </summary>
	public class BrowserLauncherApplicationSetting : ApplicationSetting
	{
		private Uri m_Url;
		private Int32 m_Timeout;
		private Boolean m_ShowToolBar;
		private Boolean m_ShowStatusBar;
		private BrowserCertificateRegistrationItem m_BrowserCertificate;
		private BrowserHardKeySetting m_BrowserHardKey;

		/// <summary>
		/// Create an instance.
		/// </summary>
		public BrowserLauncherApplicationSetting()
			: base()
		{
			// Every constructor sets the function version through SetFunctionVersionType, so an
			// unsupported enum value throws before any other field is assigned.
			this.SetFunctionVersionType(
				BrowserLauncherFunctionVersionType.v1_0);
			this.m_ShowToolBar = true;
			this.m_ShowStatusBar = true;
			// The default timeout is 20, and the constructors that take a hard-key setting also
			// set 20. The constructors without a hard-key argument, other than this one, leave it
			// at 0.
			this.m_Timeout = 20;
			// Only this constructor creates a hard-key setting. The others leave it null unless
			// one is passed, and Parse creates one when it is needed.
			this.m_BrowserHardKey = new BrowserHardKeySetting();
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		public BrowserLauncherApplicationSetting(
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url)
			: base(name, id, node)
		{
			// The toolbar and status-bar flags keep the Boolean default of false here, not the
			// true set by the parameterless constructor. The timeout is left at 0.
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="no">No. of the application.</param>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application.</param>
		public BrowserLauncherApplicationSetting(
			Int32 no,
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url)
			: base(no, name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		/// <param name="showToolBar">Whether the tool bar will be shown or not</param>
		/// <param name="showStatusBar">Whether the status bar will be shown or not</param>
		public BrowserLauncherApplicationSetting(
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			Boolean showToolBar,
			Boolean showStatusBar)
			: base(name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			this.m_ShowToolBar = showToolBar;
			this.m_ShowStatusBar = showStatusBar;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="no">No. of the application.</param>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		/// <param name="showToolBar">Whether the tool bar will be shown or not</param>
		/// <param name="showStatusBar">Whether the status bar will be shown or not</param>
		public BrowserLauncherApplicationSetting(
			Int32 no,
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			Boolean showToolBar,
			Boolean showStatusBar)
			: base(no, name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			this.m_ShowToolBar = showToolBar;
			this.m_ShowStatusBar = showStatusBar;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		/// <param name="browserHardKeySetting">Screen Operation of Hardkey Setting</param>
		public BrowserLauncherApplicationSetting(
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			BrowserHardKeySetting browserHardKeySetting)
			: base(name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			// The passed instance is stored as given, not copied, so later changes by the caller
			// show through. Null is accepted, and ToDetailSetting then leaves the hard-key element
			// out.
			this.m_BrowserHardKey = browserHardKeySetting;
			this.m_Timeout = 20;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="no">No. of the application.</param>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application.</param>
		/// <param name="browserHardKeySetting">Screen Operation of Hardkey Setting</param>
		public BrowserLauncherApplicationSetting(
			Int32 no,
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			BrowserHardKeySetting browserHardKeySetting)
			: base(no, name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			this.m_BrowserHardKey = browserHardKeySetting;
			this.m_Timeout = 20;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		/// <param name="browserHardKeySetting">Screen Operation of Hardkey Setting</param>
		/// <param name="showToolBar">Whether the tool bar will be shown or not</param>
		/// <param name="showStatusBar">Whether the status bar will be shown or not</param>
		public BrowserLauncherApplicationSetting(
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			BrowserHardKeySetting browserHardKeySetting,
			Boolean showToolBar,
			Boolean showStatusBar)
			: base(name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			this.m_BrowserHardKey = browserHardKeySetting;
			this.m_ShowToolBar = showToolBar;
			this.m_ShowStatusBar = showStatusBar;
			this.m_Timeout = 20;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="no">No. of the application.</param>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		/// <param name="browserHardKeySetting">Screen Operation of Hardkey Setting</param>
		/// <param name="showToolBar">Whether the tool bar will be shown or not</param>
		/// <param name="showStatusBar">Whether the status bar will be shown or not</param>
		public BrowserLauncherApplicationSetting(
			Int32 no,
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			BrowserHardKeySetting browserHardKeySetting,
			Boolean showToolBar,
			Boolean showStatusBar)
			: base(no, name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			this.m_BrowserHardKey = browserHardKeySetting;
			this.m_ShowToolBar = showToolBar;
			this.m_ShowStatusBar = showStatusBar;
			this.m_Timeout = 20;
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="no">No. of the application.</param>
		/// <param name="name">Name of the application</param>
		/// <param name="id">ID of the application.</param>
		/// <param name="node">It is the ID and the whole group. The entity as Application. It is %WhiteSpace%
		/// when not subordinated.</param>
		/// <param name="functionVersionType">Function version</param>
		/// <param name="url">URL of application</param>
		/// <param name="showToolBar">Whether the tool bar will be shown or not</param>
		/// <param name="showStatusBar">Whether the status bar will be shown or not</param>
		/// <param name="timeOut">Time limit of the re-initialization process</param>
		public BrowserLauncherApplicationSetting(
			Int32 no,
			String name,
			String id,
			String node,
			BrowserLauncherFunctionVersionType functionVersionType,
			Uri url,
			Boolean showToolBar,
			Boolean showStatusBar,
			Int32 timeOut)
			: base(no, name, id, node)
		{
			SetFunctionVersionType(functionVersionType);
			this.m_Url = url;
			this.m_ShowToolBar = showToolBar;
			this.m_ShowStatusBar = showStatusBar;
			// This is the only constructor that takes the timeout from the caller. The hard-key
			// setting stays null here.
			this.m_Timeout = timeOut;
		}

		/// <summary>
		/// Obtain the function version setting.
		/// </summary>
		/// <returns>Function version Setting</returns>
		public BrowserLauncherFunctionVersionType GetFunctionVersionType()
		{
			// Major and Minor are compared as exact strings, so "04" or "4.0" do not match. Any
			// pair not listed, such as 3.0 or 4.5, gives Undefine.
			if (this.FunctionVersion.GetApplicationType() == ApplicationType.BrowserLauncher)
			{
				if (this.FunctionVersion.Major == "1" && this.FunctionVersion.Minor == "0")
				{
					return BrowserLauncherFunctionVersionType.v1_0;
				}
				else if (this.FunctionVersion.Major == "3" && this.FunctionVersion.Minor == "5")
				{
					return BrowserLauncherFunctionVersionType.v3_5;
				}
				else if (this.FunctionVersion.Major == "4")
				{
					// Within major 4, only minors 0 and 8 are recognised. Any other minor falls
					// through to Undefine.
					if (this.FunctionVersion.Minor == "0")
					{
						return BrowserLauncherFunctionVersionType.v4_0;
					}
					else if (this.FunctionVersion.Minor == "8")
					{
						return BrowserLauncherFunctionVersionType.v4_8;
					}
				}
			}
			return BrowserLauncherFunctionVersionType.Undefine;
		}

		/// <summary>
		/// Set the function version setting. The function version attribute is setup automatically.
		/// </summary>
		/// <param name="type">Function version</param>
		public void SetFunctionVersionType(
			BrowserLauncherFunctionVersionType type)
		{
			// The empty string becomes the Special value, replacing any Special set before.
			this.SetFunctionVersionType(type, String.Empty);
		}

		/// <summary>
		/// Set the function version setting. The function version attribute is setup automatically.
		/// </summary>
		/// <param name="type">Function version</param>
		/// <param name="special">Special</param>
		public void SetFunctionVersionType(
			BrowserLauncherFunctionVersionType type,
			String special)
		{
			// Each case builds a new FunctionVersion object, so references held to the previous
			// one no longer reflect this setting.
			switch (type)
			{
				case BrowserLauncherFunctionVersionType.v1_0:
					this.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion(
						ApplicationType.BrowserLauncher,
						"1",
						"0");
					break;
				case BrowserLauncherFunctionVersionType.v3_5:
					this.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion(
						ApplicationType.BrowserLauncher,
						"3",
						"5");
					break;
				case BrowserLauncherFunctionVersionType.v4_0:
					this.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion(
						ApplicationType.BrowserLauncher,
						"4",
						"0");
					break;
				case BrowserLauncherFunctionVersionType.v4_8:
					this.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion(
						ApplicationType.BrowserLauncher,
						"4",
						"8");
					break;
				// Undefine and any other value throw here, so a setting cannot be built with an
				// unrecognised version.
				default:
					throw new SDKLibraryNotSupportedException("Specified type is not supported.");
			}
			// Special is applied only after the switch succeeds. A throw leaves both the old
			// version and its Special unchanged.
			this.FunctionVersion.Special = special;
		}

		/// <summary>
		/// Analyze the source and set the parameter.
		/// </summary>
		/// <param name="source">XML object with the SSCP archive information</param>
		public override void Parse(DetailSetting source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if (source.BrowserLauncher != null)
			{
				// new Uri and Int32.Parse throw on a null or malformed URL or timeout, and no
				// inner check guards them. The URL is assigned first, so a bad timeout leaves the
				// URL updated and the other fields unchanged.
				this.m_Url = new Uri(source.BrowserLauncher.URL);
				this.m_Timeout = Int32.Parse(source.BrowserLauncher.TimeOut);
				// A missing toolbar or status-bar element keeps the current value rather than
				// resetting it.
				if (source.BrowserLauncher.ToolBarSetting != null)
				{
					this.m_ShowToolBar = OAPConvert.OFFON(source.BrowserLauncher.ToolBarSetting.Type);
				}
				if (source.BrowserLauncher.StatusBarSetting != null)
				{
					this.m_ShowStatusBar = OAPConvert.OFFON(source.BrowserLauncher.StatusBarSetting.Type);
				}
			}

			if (source.BrowserHardKeySetting != null)
			{
				// A hard-key setting is created here when the field is null, as it is
				// after constructors that neither create nor receive one.
				if (this.m_BrowserHardKey == null)
				{
					this.m_BrowserHardKey = new BrowserHardKeySetting();
				}
				this.m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
			}

		}

		/// <summary>
		/// Convert to a type of DetailSetting.
		/// </summary>
		/// <returns>Converted object</returns>
		public override DetailSetting ToDetailSetting()
		{
			DetailSetting temp = new DetailSetting();
			temp.BrowserLauncher = new BrowserLauncherItem();
			// OriginalString is used so the URL is written exactly as it was given, not in Uri's
			// normalised form. A null Url throws here.
			temp.BrowserLauncher.URL = this.m_Url.OriginalString;
			temp.BrowserLauncher.TimeOut = this.m_Timeout.ToString();
			// Toolbar and status-bar elements are always written, even though Parse treats them as
			// optional.
			temp.BrowserLauncher.ToolBarSetting = new ToolBarSetting();
			temp.BrowserLauncher.ToolBarSetting.Type = OAPConvert.OFFON(this.m_ShowToolBar);
			temp.BrowserLauncher.StatusBarSetting = new StatusBarSetting();
			temp.BrowserLauncher.StatusBarSetting.Type = OAPConvert.OFFON(this.m_ShowStatusBar);
			if (this.m_BrowserHardKey != null)
			{
				temp.BrowserHardKeySetting = this.m_BrowserHardKey.ToBrowserHardKeySetting();
			}

			return temp;
		}

		/// <summary>
		/// It is URL.
		/// </summary>
		public System.Uri Url
		{
			get
			{
				return this.m_Url;
			}
			set
			{
				this.m_Url = value;
			}
		}

		/// <summary>
		/// It is the time limit of the re-initialization process.
		/// </summary>
		public Int32 Timeout
		{
			get
			{
				return this.m_Timeout;
			}
			set
			{
				this.m_Timeout = value;
			}
		}

		/// <summary>
		/// Whether to display the tool bar.
		/// </summary>
		public Boolean ShowToolBar
		{
			get
			{
				return this.m_ShowToolBar;
			}
			set
			{
				this.m_ShowToolBar = value;
			}
		}

		/// <summary>
		/// Whether to display the status bar.
		/// </summary>
		public Boolean ShowStatusBar
		{
			get
			{
				return this.m_ShowStatusBar;
			}
			set
			{
				this.m_ShowStatusBar = value;
			}
		}

		/// <summary>
		/// Setting value of certificate password.
		/// </summary>
		public BrowserCertificateRegistrationItem BrowserCertificate
		{
			get
			{
				return this.m_BrowserCertificate;
			}
			set
			{
				this.m_BrowserCertificate = value;
			}
		}

		/// <summary>
		/// Setting value of blocking method.
		/// </summary>
		public BrowserHardKeySetting BrowserHardKey
		{
			get
			{
				return this.m_BrowserHardKey;
			}
			set
			{
				this.m_BrowserHardKey = value;
			}
		}
	}
}
