/*
 * Holds a PullBrowser application's settings and converts them to and from a DetailSetting tree.
 * The settings are split into sub-settings for the server, the pull function, browser info, the
 * application proxy and the browser hard key. Each sub-setting parses its own branch of the tree
 * and builds that branch again. Parse hands each branch that is present to the matching
 * sub-setting, and ToDetailSetting puts a new tree together from all of them. The version follows
 * an enum-to-FunctionVersion mapping with application type PullPrintBrowser and nine supported
 * versions.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using OpenAPI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using OpenAPID = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using OpenAPIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using OpenAPIB = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS;
using QF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
/// <summary>
/// Setting information of the PullBrowser application
/// </summary>
public class PullBrowserApplicationSetting : ApplicationSetting
{
	/// <summary>
	/// Server, function and browser are used by Parse and ToDetailSetting with no null check, so
	/// they must be set before either method is called.
	/// </summary>
	private ServerSetting m_Server;
	private PullBrowserFunctionSetting m_Function;
	private BrowserInfoSetting m_Browser;
	/// <summary>
	/// Parse and ToDetailSetting do not carry this value; it changes only through the
	/// BrowserCertificate property and starts as null.
	/// </summary>
	private BrowserCertificateRegistrationItem m_BrowserCertificate;
	private ApplicationProxySetting m_ApplicationProxy;
	private BrowserHardKeySetting m_BrowserHardKey;
	/// <summary>
	/// Constructor
	/// </summary>
	public PullBrowserApplicationSetting()
		: base()
	{
		// Creates an empty object for each sub-setting except the certificate, so Parse and
		// ToDetailSetting can be called at once; the version starts as 1.0.
		SetFunctionVersionType(PullBrowserFunctionVersionType.v1_0);
		this.m_Server = new ServerSetting();
		this.m_Function = new PullBrowserFunctionSetting();
		this.m_Browser = new BrowserInfoSetting();
		this.m_ApplicationProxy = new ApplicationProxySetting();
		this.m_BrowserHardKey = new BrowserHardKeySetting();
	}
	/// <summary>
	/// Constructor ("no" is an ID automatically assigned by MFP.)
	/// </summary>
	/// <param name="name">Name</param>
	/// <param name="id">ID</param>
	/// <param name="node">Node</param>
	/// <param name="functionVersionType">Function version</param>
	/// <param name="server">Server consumption</param>
	/// <param name="function">Function Settings</param>
	/// <param name="browser">Browser setting</param>
	public PullBrowserApplicationSetting(string name, string id, string node, PullBrowserFunctionVersionType functionVersionType, ServerSetting server, PullBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
		: base(name, id, node)
	{
		// The version is set first and the given sub-settings are then stored as passed. A null
		// proxy or hard key is allowed, because Parse creates one when needed and ToDetailSetting
		// skips a missing one.
		SetFunctionVersionType(functionVersionType);
		this.m_Server = server;
		this.m_Function = function;
		this.m_Browser = browser;
		this.m_ApplicationProxy = applicationProxySetting;
		this.m_BrowserHardKey = browserHardKeySetting;
	}
	/// <summary>
	/// Constructor ("no" is a specified ID.)
	/// </summary>
	/// <param name="no">Specified ID</param>
	/// <param name="name">Name</param>
	/// <param name="id">ID</param>
	/// <param name="node">Node</param>
	/// <param name="functionVersionType">Function version</param>
	/// <param name="server">Server consumption</param>
	/// <param name="function">Function Settings</param>
	/// <param name="browser">Browser setting</param>
	public PullBrowserApplicationSetting(int no, string name, string id, string node, PullBrowserFunctionVersionType functionVersionType, ServerSetting server, PullBrowserFunctionSetting function, BrowserInfoSetting browser, ApplicationProxySetting applicationProxySetting, BrowserHardKeySetting browserHardKeySetting)
		: base(no, name, id, node)
	{
		SetFunctionVersionType(functionVersionType);
		this.m_Server = server;
		this.m_Function = function;
		this.m_Browser = browser;
		this.m_ApplicationProxy = applicationProxySetting;
		this.m_BrowserHardKey = browserHardKeySetting;
	}
	/// <summary>
	/// Both Major and Minor must match one of the nine pairs that SetFunctionVersionType writes,
	/// and the application type must be PullPrintBrowser. For example "4" with "8" gives v4_8,
	/// while "4" with "2" falls through to Undefine.
	/// </summary>
	public PullBrowserFunctionVersionType GetFunctionVersionType()
	{
		if (this.FunctionVersion.GetApplicationType() == ApplicationType.PullPrintBrowser)
		{
			if (this.FunctionVersion.Major == "1")
			{
				if (this.FunctionVersion.Minor == "0")
				{
					return PullBrowserFunctionVersionType.v1_0;
				}
				else if (this.FunctionVersion.Minor == "1")
				{
					return PullBrowserFunctionVersionType.v1_1;
				}
				else if (this.FunctionVersion.Minor == "5")
				{
					return PullBrowserFunctionVersionType.v1_5;
				}
			}
			else if(this.FunctionVersion.Major == "3")
			{
				if (this.FunctionVersion.Minor == "5")
				{
					return PullBrowserFunctionVersionType.v3_5;
				}
				else if (this.FunctionVersion.Minor == "6")
				{
					return PullBrowserFunctionVersionType.v3_6;
				}
			}
			else if (this.FunctionVersion.Major == "4")
			{
				if (this.FunctionVersion.Minor == "0")
				{
					return PullBrowserFunctionVersionType.v4_0;
				}
				else if (this.FunctionVersion.Minor == "1")
				{
					return PullBrowserFunctionVersionType.v4_1;
				}
				else if (this.FunctionVersion.Minor == "5")
				{
					return PullBrowserFunctionVersionType.v4_5;
				}
				else if (this.FunctionVersion.Minor == "8")
				{
					return PullBrowserFunctionVersionType.v4_8;
				}
			}
		}
		return PullBrowserFunctionVersionType.Undefine;
	}
	public void SetFunctionVersionType(PullBrowserFunctionVersionType type)
	{
		this.SetFunctionVersionType(type, "");
	}
	/// <summary>
	/// Builds a new PullPrintBrowser FunctionVersion from the enum, for example v1_5 gives major
	/// "1" and minor "5", and then sets Special on it. Any value added here needs a matching branch
	/// in GetFunctionVersionType.
	/// </summary>
	public void SetFunctionVersionType(PullBrowserFunctionVersionType type, string special)
	{
		switch (type)
		{
			case PullBrowserFunctionVersionType.v1_0:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "1", "0");
					break;
				}
			case PullBrowserFunctionVersionType.v1_1:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "1", "1");
					break;
				}
			case PullBrowserFunctionVersionType.v1_5:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "1", "5");
					break;
				}
			case PullBrowserFunctionVersionType.v3_5:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "3", "5");
					break;
				}
			case PullBrowserFunctionVersionType.v3_6:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "3", "6");
					break;
				}
			case PullBrowserFunctionVersionType.v4_0:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "4", "0");
					break;
				}
			case PullBrowserFunctionVersionType.v4_1:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "4", "1");
					break;
				}
			case PullBrowserFunctionVersionType.v4_5:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "4", "5");
					break;
				}
			case PullBrowserFunctionVersionType.v4_8:
				{
					this.FunctionVersion = new OpenAPIF.FunctionVersion(ApplicationType.PullPrintBrowser, "4", "8");
					break;
				}
			default:
				// The throw happens before FunctionVersion is assigned, so the old version stays.
				throw new SDKLibraryNotSupportedException("Specified type is not supported.");
		}
		this.FunctionVersion.Special = special;
	}
	/// <summary>
	/// Copies each branch found in source into its sub-setting. A null branch is skipped and leaves
	/// that sub-setting unchanged, so Parse merges into the current values rather than resetting
	/// them.
	/// </summary>
	public override void Parse(OpenAPID.DetailSetting source)
	{
		if (source == null)
		{
			throw new SDKLibraryArgumentNullException("source");
		}
		if (source.PullPrint != null)
		{
			// Both the protocol setting and its primary setting must be present; if either is
			// missing, the server keeps its current values.
			if (source.PullPrint.OpenAPIProtocolSetting != null && source.PullPrint.OpenAPIProtocolSetting.PrimarySetting != null)
			{
				this.m_Server.Parse(source.PullPrint.OpenAPIProtocolSetting.PrimarySetting);
			}
			if (source.PullPrint.PullFunction != null)
			{
				this.m_Function.Parse(source.PullPrint.PullFunction);
			}

		}
		if (source.BrowserInfo != null)
		{
			this.m_Browser.Parse(source.BrowserInfo);
		}
		if (source.ApplicationProxySetting != null)
		{
			// The full constructors may store a null proxy or hard key, so one is created here
			// before parsing.
			if (this.m_ApplicationProxy == null)
			{
				this.m_ApplicationProxy = new ApplicationProxySetting();
			}
			this.m_ApplicationProxy.Parse(source.ApplicationProxySetting);
		}
		if (source.BrowserHardKeySetting != null)
		{
			if (this.m_BrowserHardKey == null)
			{
				this.m_BrowserHardKey = new BrowserHardKeySetting();
			}
			this.m_BrowserHardKey.Parse(source.BrowserHardKeySetting);
		}

	}
	/// <summary>
	/// Builds a new tree on each call. The PullPrint branch with its protocol and primary setting,
	/// the pull function and the browser info are always written. The proxy and hard key members
	/// are assigned only when those sub-settings exist.
	/// </summary>
	public override OpenAPID.DetailSetting ToDetailSetting()
	{
		OpenAPID.DetailSetting setting = new OpenAPID.DetailSetting();
		setting.PullPrint = new OpenAPID.PullPrint();
		setting.PullPrint.OpenAPIProtocolSetting = new OpenAPID.OpenAPIProtocolSetting();
		setting.PullPrint.OpenAPIProtocolSetting.PrimarySetting = this.m_Server.ToPrimarySetting();
		setting.PullPrint.PullFunction = this.m_Function.ToPullFunction();
		setting.BrowserInfo = this.m_Browser.ToBrowserInfo();
		if (this.m_ApplicationProxy != null)
		{
			setting.ApplicationProxySetting = this.m_ApplicationProxy.ToApplicationProxySetting();
		}
		if (this.m_BrowserHardKey != null)
		{
			setting.BrowserHardKeySetting = this.m_BrowserHardKey.ToBrowserHardKeySetting();
		}
		return setting;
	}
	public ServerSetting Server
	{
		get
		{
			return this.m_Server;
		}
		set
		{
			this.m_Server = value;
		}
	}
	public PullBrowserFunctionSetting Function
	{
		get
		{
			return this.m_Function;
		}
		set
		{
			this.m_Function = value;
		}
	}
	public BrowserInfoSetting Browser
	{
		get
		{
			return this.m_Browser;
		}
		set
		{
			this.m_Browser = value;
		}
	}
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
	public ApplicationProxySetting ApplicationProxy
	{
		get
		{
			return this.m_ApplicationProxy;
		}
		set
		{
			this.m_ApplicationProxy = value;
		}
	}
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
