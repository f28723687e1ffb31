using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ScreenSaver application setting class
    /// This class corresponds to the XML element "Application" of the OpenAPI.
    /// </summary>
    public class ScreenSaverApplicationSetting : ApplicationSetting
    {
        /// <summary>
        /// m_Browser must stay non-null for Parse and ToDetailSetting, which call it without a null
        /// check; the default constructor sets it, but the argument constructors store whatever
        /// they are given.
        /// </summary>
        private BrowserInfoSetting m_Browser;
        /// <summary>
        /// The certificate item is not part of Parse or ToDetailSetting, so it does not round-trip
        /// through DetailSetting.
        /// </summary>
        private BrowserCertificateRegistrationItem m_BrowserCertificate;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public ScreenSaverApplicationSetting()
            : base()
        {
            //Specify the FunctionVersion to set in the ScreenSaverApplicationSetting class 
            SetFunctionVersionType(ScreenSaverFunctionVersionType.v1_0);
            // Set the default value for this class
            m_Browser = new BrowserInfoSetting();
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="name">Refer to the ""Name" content of the OpenAPI specifications.</param>
        /// <param name="id">Refer to the "Id" content of the OpenAPI specifications.</param>
        /// <param name="node">Refer to the "Node" content of the OpenAPI specifications.</param>
        /// <param name="functionVersionType">Enter the function version type.</param>
        /// <param name="server">Refer to the "Server" content of the OpenAPI specifications.</param>
        /// <param name="function">Refer to the "ScanTypeDFunction" content of the OpenAPI specifications.</param>
        /// <param name="browser">Refer to the "Browser" content of the OpenAPI specifications.</param>
        public ScreenSaverApplicationSetting(string name, string id, string node, ScreenSaverFunctionVersionType functionVersionType,
                                      ServerSetting server, ScanTypeDFunction function, BrowserInfoSetting browser)
            : base(name, id, node)            
        {
            //Specify the FunctionVersion to set in the ScreenSaverApplicationSetting class 
            SetFunctionVersionType(functionVersionType);
            // Set the default value for this class
            m_Browser = browser;

        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="no">Refer to the "No" content of the OpenAPI specifications.</param>
        /// <param name="name">Refer to the ""Name" content of the OpenAPI specifications.</param>
        /// <param name="id">Refer to the "Id" content of the OpenAPI specifications.</param>
        /// <param name="node">Refer to the "Node" content of the OpenAPI specifications.</param>
        /// <param name="functionVersionType">Enter the function version type.</param>
        /// <param name="server">Refer to the "Server" content of the OpenAPI specifications.</param>
        /// <param name="function">Refer to the "ScanTypeDFunction" content of the OpenAPI specifications.</param>
        /// <param name="browser">Refer to the "Browser" content of the OpenAPI specifications.</param>
        public ScreenSaverApplicationSetting(int no, string name, string id, string node, ScreenSaverFunctionVersionType functionVersionType,
                                      ServerSetting server, ScanTypeDFunction function, BrowserInfoSetting browser)
            : base(no, name, id, node)
        {
            //Specify the FunctionVersion to set in the ScreenSaverApplicationSetting class 
            SetFunctionVersionType(functionVersionType);
            // Set the default value for this class
            m_Browser = browser;

        }


        /// <summary>
        /// Method to acquire the version as a value of the ScreenSaverFunctionVersionType class type.
        /// This method retrieves the "FunctionVersion" as specified in the <see cref="ApplicationSetting"/> class,
        /// the application name and version to the destination value of the ScreenSaverFunctionVersion 
        /// that is specified in the range of values of the ScreenSaverFunctionVersionType class. 
        /// If the application name and version are either not specified in the ScreenSaverFunctionVersion class
        /// "ScreenSaverFunctionVersionType.Undefine" is returned.
        /// </summary>
        public ScreenSaverFunctionVersionType GetFunctionVersionType()
        {
            // A version maps to a type only if the application type is ScreenSaver and Major/Minor
            // match exactly as strings, for example "3"/"5" gives v3_5, while "3"/"05" gives
            // Undefine.
            if (ApplicationType.ScreenSaver == this.FunctionVersion.GetApplicationType())
            {
                if (("1" == this.FunctionVersion.Major) && ("0" == this.FunctionVersion.Minor))
                {
                    return ScreenSaverFunctionVersionType.v1_0;
                }
                else if (("3" == this.FunctionVersion.Major) && ("5" == this.FunctionVersion.Minor))
                {
                    return ScreenSaverFunctionVersionType.v3_5;
                }
                else if (("4" == this.FunctionVersion.Major) && ("0" == this.FunctionVersion.Minor))
                {
                    return ScreenSaverFunctionVersionType.v4_0;
                }
            }
            // Unknown pairs give Undefine rather than an exception, so callers must check for it.
            return ScreenSaverFunctionVersionType.Undefine;
        }

        /// <summary>
        /// Method to make settings by specifying the version with the argument of ScreenSaverFunctionVersionType class type. 
        /// "FunctionVersion" to be inherited from the <see cref="ApplicationSetting"/> class
        /// By setting the "Major", "Minor" and "Special" types to be specified,
        /// the type (destination value) can be set in the range of the name and version of the ScreenSaver application. 
        /// If "ScreenSaverFunctionVersionType" class is specified with the ".Undefine" it will be handled as an error.
        /// "ArgumentException" is issued (thrown) for the parameters that are specified in an unexpected manner.
        /// </summary>
        /// <param name="type">Get the version as defined by a ScreenSaverFunctionVersionType type value.</param>
        public void SetFunctionVersionType(ScreenSaverFunctionVersionType type)
        {
            // The one-argument overload always sets Special to an empty string.
            SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// Method to make settings by specifying the version with the argument of ScreenSaverFunctionVersionType class type. 
        /// "FunctionVersion" to be inherited from the <see cref="ApplicationSetting"/> class
        /// By setting the "Major", "Minor" and "Special" types to be specified,
        /// the type (destination value) can be set in the range of the name and version of the ScreenSaver application. 
        /// If "ScreenSaverFunctionVersionType" class is specified with the ".Undefine" it will be handled as an error.
        /// "ArgumentException" is issued (thrown) for the parameters that are specified in an unexpected manner.
        /// </summary>
        /// <param name="type">Get the version as defined by a ScreenSaverFunctionVersionType type value.</param>
        /// <param name="special">Specify a modified account in the "Special" tag of the OpenAPI specifications.</param>
        public void SetFunctionVersionType(ScreenSaverFunctionVersionType type, string special)
        {
            // Each case replaces FunctionVersion with a new object, so any Special value set
            // earlier is lost before the one below is applied.
            switch (type)
            {
                case ScreenSaverFunctionVersionType.v1_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScreenSaver, "1", "0");
                    break;
                case ScreenSaverFunctionVersionType.v3_5:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScreenSaver, "3", "5");
                    break;
                case ScreenSaverFunctionVersionType.v4_0:
                    this.FunctionVersion = new FunctionVersion(ApplicationType.ScreenSaver, "4", "0");
                    break;
                // Undefine and any unlisted value throw SDKLibraryNotSupportedException, and
                // FunctionVersion is left unchanged.
                default:
                    throw new SDKLibraryNotSupportedException("Specified type is not supported.");
                   
            }
 
            // Special is written after the switch so that it lands on the newly created
            // FunctionVersion.
            this.FunctionVersion.Special = special;

            return;

        }

        /// <summary>
        /// Use the value already stored in the <see cref="DetailSetting"/> object as parameters
        /// to set a value in this object. 
        /// For detail information for all available configuration items, refer to the "DetailSetting" object
        /// of "GetApplicationSetting" in the OpenAPI specifications. 
        /// </summary>
        /// <param name="source">Specify an existing <see cref="DetailSetting"/> object.</param>
        public override void Parse(DetailSetting source)
        {
            //Parameter null check
            if (source == null)
            {
                // A null source throws instead of leaving this object partly updated.
                throw new SDKLibraryArgumentNullException("source");
            }

            //Parse the values of "Browser".
            if (source.BrowserInfo != null)
            {
                // BrowserInfo is parsed into the existing m_Browser in place; when source has no
                // BrowserInfo, the current browser settings are kept.
                m_Browser.Parse(source.BrowserInfo);
            }

            return;

        }

        /// <summary>
        /// Method to convert the destination data of this object to a value of <see cref="DetailSetting"/>.
        /// The <see cref="DetailSetting"/> value that is returned by this method corresponds to 
        /// the "DetailSetting" object of "getApplicationSetting" of the OpenAPI specifications. 
        /// </summary>
        public override DetailSetting ToDetailSetting()
        {
            //Create a DetailSetting object.
            DetailSetting detailSetting = new DetailSetting();

            //Browser setting
            detailSetting.BrowserInfo = m_Browser.ToBrowserInfo();


            //Return the DetailSetting.
            return detailSetting;
        }
        //Public properties
        public BrowserInfoSetting Browser
        {
            get
            {
                return m_Browser;
            }
            set
            {
                m_Browser = value;
            }
        }

        /// <summary>
        /// This property is held only on the object and is neither read from nor written to
        /// DetailSetting.
        /// </summary>
        public BrowserCertificateRegistrationItem BrowserCertificate
        {
            get
            {
                return m_BrowserCertificate;
            }

            set
            {
                m_BrowserCertificate = value;
            }
        }


    }
}
