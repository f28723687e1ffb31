/// <summary>
/// Contains organize information of the MFP.
/// </summary>
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the device information of the MFP.
	/// </summary>
	public class DeviceInfo
	{
		/// <summary>
		/// The four identity strings stay null until set, unlike the sub-info objects, which always
		/// start filled.
		/// </summary>
		private string m_ProductName;
		private string m_ProductID;
		private string m_MacAddress;
		private string m_SerialNo;

		private AuthenticationInfo m_Authentication;
		private ScanInfo m_Scan;
		private OpenAPIInfo m_OpenAPI;
		private PanelInfo m_Panel;
		private NetworkInfo m_Network;
		private UserContactInfo m_UserContact;
		private CapabilityInfo m_Capability;
		private SupportFunctionInfo m_SupportFunction;
		private HddInfo m_Hdd;
		private PrintInfo m_Print;
		private JobLogInfo m_JobLog;
		private InputInfo m_Input;
		private HardKeyInfo m_HardKeyInfo;
		private RemainingContentAreaInfo m_RemainingContentAreaInfo;
		private MFPConfigurationInformationInfo m_MFPConfigurationInformationInfo;
		/// <summary>
		/// Initializes a new instance of the <see cref="DeviceInfo"/> class.
		/// </summary>
		public DeviceInfo()
		{
			// Every sub-info is built here, so the getters never return null unless a caller
			// assigns null through a setter.
			this.m_Hdd = new HddInfo(false);
			this.m_Authentication = new AuthenticationInfo();
			this.m_OpenAPI = new OpenAPIInfo();
			this.m_Scan = new ScanInfo();
            this.m_Print = new PrintInfo();
			this.m_Panel = new PanelInfo();
			this.m_Network = new NetworkInfo();
			this.m_UserContact = new UserContactInfo();
			// The false argument is passed to CapabilityInfo the same way HddInfo gets false.
			this.m_Capability = new CapabilityInfo(false);
			this.m_SupportFunction = new SupportFunctionInfo();
			this.m_JobLog = new JobLogInfo();
			this.m_Input = new InputInfo();
			this.m_HardKeyInfo = new HardKeyInfo();
			this.m_RemainingContentAreaInfo = new RemainingContentAreaInfo();    
			this.m_MFPConfigurationInformationInfo = new MFPConfigurationInformationInfo();
		}
		/// <summary>
		/// Gets or sets the product name.
		/// </summary>
		/// <value>The product name.</value>
		public string ProductName
		{
			get{return this.m_ProductName;}
			set{this.m_ProductName = value;}
		}
		/// <summary>
		/// Gets or sets the product ID.
		/// </summary>
		/// <value>The product ID.</value>
		public string ProductID
		{
			get{return this.m_ProductID;}
			set{this.m_ProductID = value;}
		}

		/// <summary>
		/// Gets or sets the MacAddress value.
		/// </summary>
		/// <value>The Mac address.</value>
		public string MacAddress
		{
			get{return this.m_MacAddress;}
			set{this.m_MacAddress = value;}
		}
		/// <summary>
		/// Gets or sets the serial no.
		/// </summary>
		/// <value>The serial no.</value>
		public string SerialNo
		{
			get{return this.m_SerialNo;}
			set{this.m_SerialNo = value;}
		}
		/// <summary>
		/// Gets or sets the authentication info.
		/// </summary>
		/// <value>The authentication info.</value>
		public AuthenticationInfo Authentication
		{
			get{return this.m_Authentication;}
			set{this.m_Authentication = value;}
		}
		/// <summary>
		/// Gets or sets the scan info.
		/// </summary>
		/// <value>The scan info.</value>
		public ScanInfo Scan
		{
			get{return this.m_Scan;}
			set{this.m_Scan = value;}
		}
		/// <summary>
		/// Gets or sets the open API info.
		/// </summary>
		/// <value>The OpenAPI info.</value>
		public OpenAPIInfo OpenAPI
		{
			get{return this.m_OpenAPI;}
			set{this.m_OpenAPI = value;}
		}
		/// <summary>
		/// Gets or sets the user contact info.
		/// </summary>
		/// <value>The user contact info.</value>
		public UserContactInfo UserContact
		{
			get{return this.m_UserContact;}
			set{this.m_UserContact = value;}
		}
		/// <summary>
		/// Gets or sets the capability info.
		/// </summary>
		/// <value>The capability info.</value>
		public CapabilityInfo Capability
		{
			get{return this.m_Capability;}
			set{this.m_Capability = value;}
		}
		/// <summary>
		/// Gets or sets the print info.
		/// </summary>
		/// <value>The print info.</value>
		public PrintInfo Print
		{
			get{return this.m_Print;}
			set{this.m_Print = value;}
		}
		/// <summary>
		/// Gets or sets the panel info.
		/// </summary>
		/// <value>The panel info.</value>
		public PanelInfo Panel
		{
			get{return this.m_Panel;}
			set{this.m_Panel = value;}
		}
		/// <summary>
		/// Gets or sets the network info.
		/// </summary>
		/// <value>The network info.</value>
		public NetworkInfo Network
		{
			get{return this.m_Network;}
			set{this.m_Network = value;}
		}
		/// <summary>
		/// Gets or sets the support function info.
		/// </summary>
		/// <value>The support function info.</value>
		public SupportFunctionInfo SupportFunction
		{
			get{return this.m_SupportFunction;}
			set{this.m_SupportFunction = value;}
		}
		/// <summary>
		/// Gets or sets the job log info.
		/// </summary>
		/// <value>The job log info.</value>
		public JobLogInfo JobLog
		{
			get{return this.m_JobLog;}
			set{this.m_JobLog = value;}
		}
		/// <summary>
		/// Read-only, unlike its sibling properties; a caller cannot swap the HddInfo, only change
		/// the one built by the constructor.
		/// </summary>
		public HddInfo Hdd
		{
			get{ return this.m_Hdd;}
		}
		public InputInfo Input
		{
			get{return this.m_Input;}
			set{this.m_Input = value;}
		}
		/// <summary>
		/// Gets or sets the hardKey info.
		/// </summary>
		/// <value>The hardKey info.</value>
		public HardKeyInfo HardKeyInfo
		{
			get{return this.m_HardKeyInfo;}
			set{this.m_HardKeyInfo = value;}
		}
		/// <summary>
		/// Gets or sets the remaining content area info.
		/// </summary>
		/// <value>The Remaining Content Area info.</value>
		public RemainingContentAreaInfo RemainingContentAreaInfo
		{
			get{return this.m_RemainingContentAreaInfo;}
			set{this.m_RemainingContentAreaInfo = value;}
		}
		/// <summary>
		/// Gets or sets the MFPConfiguratinInformation info.
		/// </summary>
		/// <value>The MFPConfiguratinInformation info.</value>
		public MFPConfigurationInformationInfo MFPConfigurationInformationInfo
		{
			get{return this.m_MFPConfigurationInformationInfo;}
			set{this.m_MFPConfigurationInformationInfo = value;}
		}
	}
}
