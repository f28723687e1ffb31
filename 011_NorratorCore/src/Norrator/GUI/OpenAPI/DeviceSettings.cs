/*
 * Reads a networked device's OpenAPI description and then registers or removes a scan application
 * on that device. GetDeviceInfo stores the device's port, SSL flag and model name, plus ascending
 * lists of the scan and setup versions it supports. InstallClient and Uninstall both call it
 * first, pick and cap the versions to use, set up the library manager, log in and find any
 * existing application by button name or product name. InstallClient replaces that application
 * with a browser or typed scan application, while Uninstall only deletes it. Callers get the
 * outcome from the boolean return and from the InstallResult and InstallResultDetails strings.
 */
using System;
using System.Net;
using System.Linq;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using KMOpenApiSettings = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using KMOpenApiDescription = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.DeviceDescriptionManager;
using KMOpenApiInstallation = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MainControlManagerFacade;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;

using Norrator.Core;
using Norrator.GUI.Setup;
using Norrator.Settings;
using Norrator.Settings.Client;
using Norrator.Settings.Clients;
using Norrator.Settings.LoadBalancing;
using ConnectionResult = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.ConnectionResult;
using Register = Norrator.Settings.Register;

#pragma warning disable 1591

namespace Norrator.GUI.OpenAPI
{
    /// <summary>
    /// Holds one device's connection and version state across the install and uninstall calls. An
    /// instance is bound to the client settings found for its IP address at construction, and all
    /// three public methods read and overwrite the same fields.
    /// </summary>
    public class DeviceSettings
    {
        // conditions for client address during install:
        // if LB license: if a LB ip/hostname exists then attempt to use it except if we are actually installing on the same system that currently has the LB
        // else (not LB license or no LB ip exists): configured open api server address
        
        private string ipaddress; // supplied during discovery
        /// <summary>
        /// Only stored and exposed through MacAddress; no method here reads it.
        /// </summary>
        private string macaddress; // supplied during discovery
        /// <summary>
        /// Picks which application InstallClient registers: true sends the browser settings and
        /// false sends the typed scan settings. When true, it also skips the step from scan version
        /// 35 down to 31 during install.
        /// </summary>
        private bool webclient;
        /// <summary>
        /// InstallClient writes this only after a successful registration, copying the group or
        /// client authentication flag. Registration itself never reads it.
        /// </summary>
        private bool authentication;
        /// <summary>
        /// The address the device is told to call back on, for the application server, job
        /// notification and browser welcome URL. The load-balancing branches replace it with the
        /// server map IP. Init does not set it.
        /// </summary>
        private string openapiserveraddress;
        /// <summary>
        /// Server and job-notification port for the typed scan application. Init leaves it at 0
        /// until a caller sets it.
        /// </summary>
        private int openapiserverport;
        /// <summary>
        /// Used in place of openapiserverport when the browser application is registered.
        /// </summary>
        private int openapiwebserverport;
        /// <summary>
        /// The device's own API port. Init sets a default, and GetDeviceInfo overwrites it with the
        /// port the device reports.
        /// </summary>
        private int openapiport;
        /// <summary>
        /// Passed with the port to InitDeviceCommunicationSetting. GetDeviceInfo overwrites it from
        /// the device description.
        /// </summary>
        private bool openapissl;
        /// <summary>
        /// The username and the password below start empty and go unchanged into the device
        /// communication setting.
        /// </summary>
        private string openapiusername;
        private string openapipassword;
        /// <summary>
        /// Taken from the installer properties and passed to the device communication setting.
        /// </summary>
        private string clienthostname;
        /// <summary>
        /// Starts as the installer's product name. GetDeviceInfo replaces it with the device's
        /// product name minus the company name.
        /// </summary>
        private string modelname;
        private string devicepassword;
        /// <summary>
        /// The highest known version in the supported list after GetDeviceInfo. It stays NotSet
        /// when the device listed none that the enum defines.
        /// </summary>
        private ClientSettingsOpenAPI.ScanVersion highestopenapiscanversion;
        private ClientSettingsOpenAPI.SetupVersion highestopenapisetupversion;
        /// <summary>
        /// The version the last install or uninstall actually used, after the cap, the 35-to-31
        /// step and any stored installed version were applied.
        /// </summary>
        private ClientSettingsOpenAPI.ScanVersion selectedopenapiscanversion;
        private ClientSettingsOpenAPI.SetupVersion selectedopenapisetupversion;
        /// <summary>
        /// Holds distinct known versions, sorted ascending by GetDeviceInfo. The lists are never
        /// cleared, so a second GetDeviceInfo call on the same instance adds to what the first call
        /// found.
        /// </summary>
        private List<ClientSettingsOpenAPI.ScanVersion> supportedopenapiscanversions;
        private List<ClientSettingsOpenAPI.SetupVersion> supportedopenapisetupversions;
        /// <summary>
        /// Assigned only at the end of InstallClient, so the early return after a failed
        /// GetDeviceInfo leaves the previous value in place.
        /// </summary>
        private string installresult;
        /// <summary>
        /// The readable outcome shared by all three public methods. Each method overwrites it only
        /// on the paths that set it, so it can still hold text from an earlier call.
        /// </summary>
        private string installdetails;
        /// <summary>
        /// Found by IP in Init. The install and uninstall paths read its ExtraSettingsOpenApi,
        /// Group, Type and Authentication members.
        /// </summary>
        private ClientSettings clientsettings;

        #region CONSTRUCTORS
        /// <summary>
        /// Starts with an empty IP and MAC, so Init looks up client settings for an empty IP.
        /// </summary>
        public DeviceSettings()
        {
            this.ipaddress = string.Empty;
            this.macaddress = string.Empty;
            this.Init();
        }
        /// <summary>
        /// Sets the IP before Init so that the client settings lookup uses it.
        /// </summary>
        public DeviceSettings(string ipaddress)
        {
            this.ipaddress = ipaddress;
            this.macaddress = string.Empty;
            this.Init();
        }
        /// <summary>
        /// Stores both addresses, then runs the same Init.
        /// </summary>
        public DeviceSettings(string ipaddress, string macaddress)
        {
            this.ipaddress = ipaddress;
            this.macaddress = macaddress;
            this.Init();
        }
        /// <summary>
        /// Resets every field the constructors do not set, then loads client settings by IP. It
        /// must run after ipaddress is assigned, which is why every constructor assigns it first.
        /// </summary>
        private void Init()
        {
            this.webclient = false;
            this.authentication = false;
            this.modelname = NorratorInstallerProperties.ProductName;
            this.devicepassword = NorratorInstallerProperties.NorratorDevicePassword;
            this.clienthostname = NorratorInstallerProperties.NorratorClientHostname;
            this.openapiusername = string.Empty;
            this.openapipassword = string.Empty;
            this.openapissl = false;
            // Remains the effective port only while GetDeviceInfo has not succeeded, because
            // install and uninstall both stop if GetDeviceInfo fails.
            this.openapiport = 50001;
            this.supportedopenapiscanversions = new List<ClientSettingsOpenAPI.ScanVersion>();
            this.supportedopenapisetupversions = new List<ClientSettingsOpenAPI.SetupVersion>();
            this.highestopenapiscanversion = ClientSettingsOpenAPI.ScanVersion.NotSet;
            this.highestopenapisetupversion = ClientSettingsOpenAPI.SetupVersion.NotSet;
            // Every later use of clientsettings depends on this lookup returning a settings object
            // for the IP.
            this.clientsettings = MyData.settingsManager.GetClientByIP(this.ipaddress);
        }
        #endregion

        /// <summary>
        /// Read-only because Init has already used this value to choose the client settings.
        /// </summary>
        public string IpAddress { get { return this.ipaddress; } }
        public string MacAddress { get { return this.macaddress; } }
        public bool WebClient { get { return this.webclient; } set { this.webclient = value; } }
        public bool Authentication { get { return this.authentication; } set { this.authentication = value; } }
        public string OpenApiServerAddress { get { return this.openapiserveraddress; } set { this.openapiserveraddress = value; } }
        public int OpenApiServerPort { get { return this.openapiserverport; } set { this.openapiserverport = value; } }
        public int OpenApiWebServerPort { get { return this.openapiwebserverport; } set { this.openapiwebserverport = value; } }
        public int OpenApiPort { get { return this.openapiport; } set { this.openapiport = value; } }
        public bool OpenApiSsl { get { return this.openapissl; } set { this.openapissl = value; } }
        public string OpenApiUsername { get { return this.openapiusername; } set { this.openapiusername = value; } }
        public string OpenApiPassword { get { return this.openapipassword; } set { this.openapipassword = value; } }
        public string ModelName { get { return this.modelname; } set { this.modelname = value; } }
        public string DevicePassword { get { return this.devicepassword; } set { this.devicepassword = value; } }
        /// <summary>
        /// Filled only by GetDeviceInfo; the two highest-version properties have no setter.
        /// </summary>
        public ClientSettingsOpenAPI.ScanVersion HighestOpenApiScanVersion { get { return this.highestopenapiscanversion; } }
        public ClientSettingsOpenAPI.SetupVersion HighestOpenApiSetupVersion { get { return this.highestopenapisetupversion; } }
        public ClientSettingsOpenAPI.ScanVersion SelectedOpenApiScanVersion { get { return this.selectedopenapiscanversion; } set { this.selectedopenapiscanversion = value; } }
        public ClientSettingsOpenAPI.SetupVersion SelectedOpenApiSetupVersion { get { return this.selectedopenapisetupversion; } set { this.selectedopenapisetupversion = value; } }
        /// <summary>
        /// Returns the live list rather than a copy, so changes a caller makes are seen by
        /// InstallClient's Contains checks.
        /// </summary>
        public List<ClientSettingsOpenAPI.ScanVersion> SupportedOpenApiScanVersions { get { return this.supportedopenapiscanversions; } }
        public List<ClientSettingsOpenAPI.SetupVersion> SupportedOpenApiSetupVersions { get { return this.supportedopenapisetupversions; } }
        /// <summary>
        /// Holds the result code from InstallClient. The details string below is also written by
        /// GetDeviceInfo and Uninstall.
        /// </summary>
        public string InstallResult { get { return this.installresult; } }
        public string InstallResultDetails { get { return this.installdetails; } }

        /// <summary>
        /// Asks the device for its description and, when the status string matches the OK resource,
        /// copies the port, SSL flag and model name. It then collects the scan (ExStarter) and
        /// setup (ResApplicationRegistration) function versions and sets the highest of each. It
        /// returns true only on that path. A non-OK status or any exception, including a version
        /// that fails to parse, sets installdetails and returns false.
        /// </summary>
        public bool GetDeviceInfo()
        {
            bool installable = false;

            Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_LogStart, this.ipaddress));

            // The description manager and the setting only need the device IP to fetch the
            // description.
            KMOpenApiDescription descmanager = new KMOpenApiDescription();
            DeviceDescriptionSetting setting = new DeviceDescriptionSetting();
            setting.IPAddress = this.ipaddress;

            KMOpenApiSettings.IF.DeviceDescriptionNS.DeviceDescription description = new KMOpenApiSettings.IF.DeviceDescriptionNS.DeviceDescription();
            try
            {
                // Compares the result status as a string against the OK resource value.
                if (descmanager.GetDeviceDescription(setting, ref description).ResultStatusInfo == KMOpenApiInstallationResources.Client_OpenAPI_ResultCode_OK)
                {
                    this.openapiport = description.Configuration.OpenApiConfiguration.PortNo;
                    this.openapissl = description.Configuration.OpenApiConfiguration.Ssl;
                    // Removes every occurrence of the company name without trimming. For example,
                    // a product name made of the company name, a space and a model becomes the
                    // space plus the model.
                    this.modelname = description.Configuration.DeviceConfiguration.ProductName.Replace(description.Configuration.DeviceConfiguration.CompanyName, string.Empty);

                    Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_DeviceData, this.ipaddress, this.openapiport));

                    // Without an External block the lists are left untouched and the method still
                    // returns true, with the highest versions at NotSet on a fresh instance.
                    if (description.External != null)
                    {
                        foreach (var curFunctionInfo in description.External.FunctionInfoList.FunctionInfo)
                        {
                            // Concatenates the major and minor strings before parsing. Major 3 and
                            // minor 5 give 35, and major 4 and minor 10 give 410. A non-numeric
                            // part, or a value beyond Int16, throws into the catch below.
                            int functionVersion = Convert.ToInt16(curFunctionInfo.FunctionVersion.Major + @"" + curFunctionInfo.FunctionVersion.Minor);
                            // The version is parsed for every function, even ones that match
                            // neither name and are then skipped.
                            if (curFunctionInfo.FunctionName == "ExStarter")
                            {
                                Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_Scan, functionVersion, this.ipaddress));
                                // Enum.ToObject accepts any integer, so the IsDefined check is
                                // what drops versions without an enum member.
                                ClientSettingsOpenAPI.ScanVersion openApiVersion = (ClientSettingsOpenAPI.ScanVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.ScanVersion), functionVersion);
                                if (Enum.IsDefined(typeof(ClientSettingsOpenAPI.ScanVersion), openApiVersion))
                                {
                                    // Keeps the list free of duplicates when the device repeats a
                                    // version or GetDeviceInfo runs again.
                                    if (!this.supportedopenapiscanversions.Contains(openApiVersion))
                                    {
                                        this.supportedopenapiscanversions.Add((ClientSettingsOpenAPI.ScanVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.ScanVersion), functionVersion));
                                    }
                                }
                            }
                            else if (curFunctionInfo.FunctionName == "ResApplicationRegistration")
                            {
                                Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_Setup, functionVersion, this.ipaddress));
                                // Same parse, filter and de-duplicate steps as the scan branch,
                                // applied to the setup enum.
                                ClientSettingsOpenAPI.SetupVersion openApiVersion = (ClientSettingsOpenAPI.SetupVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.SetupVersion), functionVersion);
                                if (Enum.IsDefined(typeof(ClientSettingsOpenAPI.SetupVersion), openApiVersion))
                                {
                                    if (!this.supportedopenapisetupversions.Contains(openApiVersion))
                                    {
                                        this.supportedopenapisetupversions.Add((ClientSettingsOpenAPI.SetupVersion)Enum.ToObject(typeof(ClientSettingsOpenAPI.SetupVersion), functionVersion));
                                    }
                                }
                            }
                        }
                    }

                    // sort remote open api versions supported by the device (from lowest to highest)
                    this.supportedopenapiscanversions.Sort(delegate(ClientSettingsOpenAPI.ScanVersion a, ClientSettingsOpenAPI.ScanVersion b) { return a.CompareTo(b); });
                    // CompareTo orders by the enum's underlying integer, so 410 sorts after 49 and
                    // becomes the highest.
                    this.supportedopenapisetupversions.Sort(delegate(ClientSettingsOpenAPI.SetupVersion a, ClientSettingsOpenAPI.SetupVersion b) { return a.CompareTo(b); });

                    if (this.supportedopenapiscanversions.Count > 0)
                    {
                        // The list was sorted in ascending order, so the last entry is the
                        // highest. If the device reported no known scan version, the value stays
                        // NotSet.
                        this.highestopenapiscanversion = this.supportedopenapiscanversions[this.supportedopenapiscanversions.Count - 1];
                    }
                    if (this.supportedopenapisetupversions.Count > 0)
                    {
                        // Same rule for setup versions: if none are known, the value stays
                        // NotSet.
                        this.highestopenapisetupversion = this.supportedopenapisetupversions[this.supportedopenapisetupversions.Count - 1];
                    }

                    // all good
                    installable = true;
                }
                else
                {
                    // The device answered with a non-OK status, so the fields keep their defaults
                    // and the caller sees false.
                    Log.General.Error(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_CouldNotRetrieveDeviceInfo, this.ipaddress));
                    this.installdetails = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_InstallDetails_CouldNotRetrieveDeviceInfo;
                }
            }
            catch (Exception ex)
            {
                Log.General.Error(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_Log_GetDeviceDescription_Exception, this.ipaddress, ex.Message));
                // Adds the raw exception message to the resource text.
                this.installdetails = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_InstallDetails_GetDeviceDescription_Exception + ex.Message;
            }

            return installable;
        }
        /// <summary>
        /// Validates the device with GetDeviceInfo, picks the versions, removes any application
        /// with the same name, then registers either the browser or the typed scan application. It
        /// returns true only when SetApplication reports OK. It sets installdetails on every
        /// failure path except a failed GetDeviceInfo, which has already set it. The inner try
        /// always logs out, and the outer try turns any other exception into an exception result
        /// code.
        /// </summary>
        public bool InstallClient()
        {
            bool installed = false;
            string resultcode = string.Empty;

            // Created before the try so that the outer catch can read the manager's last
            // connection error.
            KMOpenApiInstallation manager = new KMOpenApiInstallation(this.ipaddress);

            try
            {
                // GetDeviceInfo has already written installdetails. Returning here skips the
                // installresult assignment at the end.
                if (!this.GetDeviceInfo())
                {
                    return false;
                }
                else
                {
                    // for devices, when we ask for the highest available version, we are actually asking for the highest versions that we know about,
                    // we will probably want to step down a level if this version is not supported - either automatically or manually
                    this.selectedopenapiscanversion = this.highestopenapiscanversion;
                    this.selectedopenapisetupversion = this.highestopenapisetupversion;

                    // don't let us use "too" advanced api versions
                    if (this.selectedopenapiscanversion > ClientSettingsOpenAPI.ScanVersion.Version37)
                    {
                        // Any scan version above 37 is lowered to 37 without checking whether the
                        // device lists 37.
                        this.selectedopenapiscanversion = ClientSettingsOpenAPI.ScanVersion.Version37;
                    }
                    if (this.selectedopenapisetupversion > ClientSettingsOpenAPI.SetupVersion.Version38)
                    {
                        // A highest setup version of 412, for example, is lowered to 38 here,
                        // unless a stored installed version replaces it below.
                        this.selectedopenapisetupversion = ClientSettingsOpenAPI.SetupVersion.Version38;
                    }

                    // Only typed (non-web) registrations step 35 down to 31, and only when the
                    // device also lists 31. Browser registrations keep 35.
                    if (!this.webclient && this.selectedopenapiscanversion == ClientSettingsOpenAPI.ScanVersion.Version35 && this.supportedopenapiscanversions.Contains(ClientSettingsOpenAPI.ScanVersion.Version31))
                    {
                        this.selectedopenapiscanversion = ClientSettingsOpenAPI.ScanVersion.Version31;
                    }

                    // Runs before the communication setting and before every device call below.
                    manager.InitCommonLibrarySetting(LogLevel.Error, System.AppDomain.CurrentDomain.BaseDirectory);
                    // A stored installed setup version replaces the detected and capped one, even
                    // when it is above the 38 cap.
                    if (this.clientsettings.ExtraSettingsOpenApi.InstalledSetupVersion != ClientSettingsOpenAPI.SetupVersion.NotSet)
                    {
                        this.selectedopenapisetupversion = this.clientsettings.ExtraSettingsOpenApi.InstalledSetupVersion;
                    }

                    Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_Log_SetSetupVersion, this.selectedopenapisetupversion));

                    SetupFunctionVersionType sfvt;
                    // Each case pairs a settings member with the library member of the same
                    // digits, for example Version410 with v4_10.
                    switch (this.selectedopenapisetupversion)
                    {
                        case ClientSettingsOpenAPI.SetupVersion.Version10: sfvt = SetupFunctionVersionType.v1_0; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version11: sfvt = SetupFunctionVersionType.v1_1; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version12: sfvt = SetupFunctionVersionType.v1_2; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version13: sfvt = SetupFunctionVersionType.v1_3; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version20: sfvt = SetupFunctionVersionType.v2_0; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version21: sfvt = SetupFunctionVersionType.v2_1; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version25: sfvt = SetupFunctionVersionType.v2_5; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version35: sfvt = SetupFunctionVersionType.v3_5; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version36: sfvt = SetupFunctionVersionType.v3_6; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version37: sfvt = SetupFunctionVersionType.v3_7; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version38: sfvt = SetupFunctionVersionType.v3_8; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version40: sfvt = SetupFunctionVersionType.v4_0; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version41: sfvt = SetupFunctionVersionType.v4_1; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version42: sfvt = SetupFunctionVersionType.v4_2; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version45: sfvt = SetupFunctionVersionType.v4_5; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version46: sfvt = SetupFunctionVersionType.v4_6; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version47: sfvt = SetupFunctionVersionType.v4_7; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version48: sfvt = SetupFunctionVersionType.v4_8; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version49: sfvt = SetupFunctionVersionType.v4_9; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version410: sfvt = SetupFunctionVersionType.v4_10; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version411: sfvt = SetupFunctionVersionType.v4_11; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version412: sfvt = SetupFunctionVersionType.v4_12; break;
                        // Any value not listed, including NotSet, falls back to V21.
                        default: sfvt = SetupFunctionVersionType.v2_1; break;
                    }
                    // Passes, in order, the chosen setup version, the device port and SSL flag
                    // from GetDeviceInfo, a fixed 10000, the API credentials, the client host name
                    // and the device password.
                    manager.InitDeviceCommunicationSetting(sfvt, this.openapiport, 10000, this.openapissl, this.openapiusername, this.openapipassword, this.clienthostname, this.devicepassword);

                    // first try to delete any previous install
                    int appidtodelete = -1;
                    // appidtodelete stays -1 when no match is found, and the guard below then
                    // skips deletion.
                    ApplicationInfoCollection appinfolist = new ApplicationInfoCollection();
                    // If the list call fails, nothing is deleted and the install continues.
                    if (manager.GetApplicationList(out appinfolist) == ConnectionResult.OK)
                    {
                        foreach (ApplicationInfo appinfo in appinfolist)
                        {
                            // Matches the exact name: the configured button name when set,
                            // otherwise the product name. The loop stops at the first match.
                            if (appinfo.Name == (this.clientsettings.ExtraSettingsOpenApi != null && !string.IsNullOrEmpty(this.clientsettings.ExtraSettingsOpenApi.ButtonName) ? this.clientsettings.ExtraSettingsOpenApi.ButtonName : NorratorInstallerProperties.ProductName))
                            {
                                appidtodelete = appinfo.No;
                                break;
                            }
                        }
                    }
                    if (appidtodelete > -1)
                    {
                        // The delete result is not checked, so a failed delete does not stop the
                        // registration.
                        manager.DeleteApplication(appidtodelete);
                    }

                    // now install
                    if (this.clientsettings.ExtraSettingsOpenApi.InstalledScanVersion != ClientSettingsOpenAPI.ScanVersion.NotSet)
                    {
                        // Applied after the cap and the 35-to-31 step, so a stored installed scan
                        // version always wins.
                        this.selectedopenapiscanversion = this.clientsettings.ExtraSettingsOpenApi.InstalledScanVersion;
                    }
                    Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_Log_SetScanVersion, this.selectedopenapiscanversion));

                    // The typed scan application, registered when webclient is false.
                    ScanTypeDApplicationSetting typed_settings = new ScanTypeDApplicationSetting();
                    typed_settings.DefaultMode = Mode.Scan;
                    typed_settings.AutoNumbering = true;
                    typed_settings.ID = NorratorInstallerProperties.ClientId;
                    // Uses the same naming rule as the lookup above, so a later install or
                    // uninstall finds this application by name.
                    typed_settings.Name = this.clientsettings.ExtraSettingsOpenApi == null || String.IsNullOrEmpty(this.clientsettings.ExtraSettingsOpenApi.ButtonName) ? NorratorInstallerProperties.ProductName : this.clientsettings.ExtraSettingsOpenApi.ButtonName;
                    // Pads the scan version to three digits, so 37 gives /ExStarter/037/, followed
                    // by the client id and .aspx.
                    typed_settings.Node = String.Format("/ExStarter/{0:D3}/{1}.aspx", (int)this.selectedopenapiscanversion, NorratorInstallerProperties.ClientId);
                    // With a load-balancing license, the server map IP is used only when it is
                    // non-empty, is not one of this host's addresses (compared as text, ignoring
                    // case) and the map has at least one cluster. Otherwise the configured address
                    // is used.
                    if (Checks.License_Contains_LoadBalancing)
                    {
                        string serverip = string.Empty;
                        // Each of the three load-balancing blocks resolves this host through DNS
                        // again. A resolution failure throws into the outer catch.
                        List<IPAddress> myIps = Dns.GetHostEntry(Dns.GetHostName()).AddressList.ToList();
                        ServerMap serverMap = MyData.settingsManager.GetServerMap();
                        serverip = serverMap.Ip;
                        if (!string.IsNullOrEmpty(serverip) && myIps.FindIndex(delegate(IPAddress ipAddress) { return string.Compare(ipAddress.ToString(), serverip, true) == 0; }) < 0 && serverMap.Clusters.Count > 0)
                        {
                            typed_settings.Server.Address = serverip;
                        }
                        else
                        {
                            typed_settings.Server.Address = this.openapiserveraddress;
                        }
                    }
                    else
                    {
                        typed_settings.Server.Address = this.openapiserveraddress;
                    }
                    // The typed application uses the API server port, while the browser
                    // application uses the web server port.
                    typed_settings.Server.Port = this.openapiserverport;
                    typed_settings.Server.UseSSL = false; // ONLY HTTP AS WE DONT HAVE A CERTIFICATE
                    // The typed application uses a timeout of 30, and the browser application uses
                    // 60.
                    typed_settings.Server.Timeout = 30;
                    // 1 (None) - DOES NOT WORK SINCE 3.5!!! 2 (Nt Authentication) 3 (Norrator)
                    typed_settings.Function.AuthenticationType = this.clientsettings.Group.Authentication || this.clientsettings.Authentication || Register.Settings.bESTLink || Register.Settings.EmbeddedSSODatabase ? ApplicationAuthenticationType.Custom : ApplicationAuthenticationType.None;
                    typed_settings.Function.EnableJobNotify = true; // always on
                    // Job notification copies the server address, port, SSL flag and timeout that
                    // were just set.
                    typed_settings.Function.JobNotifyServer.Address = typed_settings.Server.Address;
                    typed_settings.Function.JobNotifyServer.Port = typed_settings.Server.Port;
                    typed_settings.Function.JobNotifyServer.UseSSL = typed_settings.Server.UseSSL;
                    typed_settings.Function.JobNotifyServer.Timeout = typed_settings.Server.Timeout;
                    // Splits the scan version's decimal digits: the first digit is Major and the
                    // rest is Minor. For example, 37 gives "3" and "7", and 31 gives "3" and "1".
                    typed_settings.FunctionVersion.Major = ((int)this.selectedopenapiscanversion).ToString().Substring(0, 1);
                    typed_settings.FunctionVersion.Minor = ((int)this.selectedopenapiscanversion).ToString().Substring(1, ((int)this.selectedopenapiscanversion).ToString().Length - 1);

                    // The browser application has the same id, name rule, node path and version
                    // split as the typed one, but uses the web server port and a browser URL.
                    ScanBrowserApplicationSetting browser_settings = new ScanBrowserApplicationSetting();
                    browser_settings.AutoNumbering = true;
                    browser_settings.ID = NorratorInstallerProperties.ClientId;
                    browser_settings.Name = this.clientsettings.ExtraSettingsOpenApi == null || String.IsNullOrEmpty(this.clientsettings.ExtraSettingsOpenApi.ButtonName) ? NorratorInstallerProperties.ProductName : this.clientsettings.ExtraSettingsOpenApi.ButtonName;
                    browser_settings.Node = String.Format("/ExStarter/{0:D3}/{1}.aspx", (int)this.selectedopenapiscanversion, NorratorInstallerProperties.ClientId);
                    if (Checks.License_Contains_LoadBalancing)
                    {
                        string serverip = string.Empty;
                        List<IPAddress> myIps = Dns.GetHostEntry(Dns.GetHostName()).AddressList.ToList();
                        ServerMap serverMap = MyData.settingsManager.GetServerMap();
                        serverip = serverMap.Ip;
                        if (!string.IsNullOrEmpty(serverip) && myIps.FindIndex(delegate(IPAddress ipAddress) { return string.Compare(ipAddress.ToString(), serverip, true) == 0; }) < 0 && serverMap.Clusters.Count > 0)
                        {
                            browser_settings.Server.Address = serverip;
                        }
                        else
                        {
                            browser_settings.Server.Address = this.openapiserveraddress;
                        }
                    }
                    else
                    {
                        browser_settings.Server.Address = this.openapiserveraddress;
                    }
                    browser_settings.Server.Port = this.openapiwebserverport;
                    browser_settings.Server.UseSSL = false; // ONLY HTTP AS WE DONT HAVE A CERTIFICATE
                    browser_settings.Server.Timeout = 60;
                    // Every hard key, including each Registration slot, is set to
                    // PreviousOperation.
                    browser_settings.BrowserHardKey.Box = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Copy = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.EnlargeDisplay = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.FaxScan = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Guide = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Interrupt = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Preview = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Program = BrowserHardKeyOperationType.PreviousOperation;
                    // Walks whatever number of Registration slots the library object provides.
                    for (int i = 0; i < browser_settings.BrowserHardKey.Registration.Length; i++)
                    {
                        browser_settings.BrowserHardKey.Registration[i] = BrowserHardKeyOperationType.PreviousOperation;
                    }
                    browser_settings.BrowserHardKey.Start = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Stop = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.Universal = BrowserHardKeyOperationType.PreviousOperation;
                    browser_settings.BrowserHardKey.VoiceGuide = BrowserHardKeyOperationType.PreviousOperation;
                    // The browser application always uses None, whatever the client's
                    // authentication flags are.
                    browser_settings.Function.AuthenticationType = ApplicationAuthenticationType.None;
                    browser_settings.Function.EnableJobNotify = true; // always on
                    browser_settings.Function.JobNotifyServer.Address = browser_settings.Server.Address;
                    browser_settings.Function.JobNotifyServer.Port = browser_settings.Server.Port;
                    browser_settings.Function.JobNotifyServer.UseSSL = browser_settings.Server.UseSSL;
                    browser_settings.Function.JobNotifyServer.Timeout = browser_settings.Server.Timeout;
                    browser_settings.FunctionVersion.Major = ((int)this.selectedopenapiscanversion).ToString().Substring(0, 1);
                    browser_settings.FunctionVersion.Minor = ((int)this.selectedopenapiscanversion).ToString().Substring(1, ((int)this.selectedopenapiscanversion).ToString().Length - 1);
                    browser_settings.Browser.Cookie = CookieType.UseCookie;
                    browser_settings.Browser.EnableStatusBar = false;
                    // The browser folder id reuses the application id set above.
                    browser_settings.Browser.FolderID = browser_settings.ID;
                    browser_settings.Browser.UseLocalContents = false; // DON'T USE MFP!
                    // Same load-balancing choice as above, used here to build an http URL to the
                    // welcome page folder on the chosen host.
                    if (Checks.License_Contains_LoadBalancing)
                    {
                        string serverip = string.Empty;
                        List<IPAddress> myIps = Dns.GetHostEntry(Dns.GetHostName()).AddressList.ToList();
                        ServerMap serverMap = MyData.settingsManager.GetServerMap();
                        serverip = serverMap.Ip;
                        if (!string.IsNullOrEmpty(serverip) && myIps.FindIndex(delegate(IPAddress ipAddress) { return string.Compare(ipAddress.ToString(), serverip, true) == 0; }) < 0 && serverMap.Clusters.Count > 0)
                        {
                            browser_settings.Browser.Url = new System.Uri("http://" + serverip + "/" + NorratorBaseProperties.NorratorClientWelcomePageWebfolder);
                        }
                        else
                        {
                            browser_settings.Browser.Url = new System.Uri("http://" + this.openapiserveraddress + "/" + NorratorBaseProperties.NorratorClientWelcomePageWebfolder);
                        }
                    }
                    else
                    {
                        browser_settings.Browser.Url = new System.Uri("http://" + this.openapiserveraddress + "/" + NorratorBaseProperties.NorratorClientWelcomePageWebfolder);
                    }

                    // Solution key files are offered only for setup versions 35 and above, with
                    // the underlying integer compared directly.
                    if ((int)this.selectedopenapisetupversion >= 35)
                    {
                        string solonbkeyfile = System.AppDomain.CurrentDomain.BaseDirectory + @"bin\SbKey.key";
                        // The client type picks the key file name. Other types keep the default
                        // name.
                        if (this.clientsettings.Type == ClientType.NORRATOR_MN_WEB)
                        {
                            solonbkeyfile = System.AppDomain.CurrentDomain.BaseDirectory + @"bin\MnWebSbKey.key";
                        }
                        else if (this.clientsettings.Type == ClientType.NORRATOR_INDEX)
                        {
                            solonbkeyfile = System.AppDomain.CurrentDomain.BaseDirectory + @"bin\Index_SbKey.key";
                        }
                        // if the sb key exists use it
                        if (System.IO.File.Exists(solonbkeyfile))
                        {
                            typed_settings.SolutionKeyFilePath = solonbkeyfile;
                            browser_settings.SolutionKeyFilePath = solonbkeyfile;
                        }
                    }
                    // The license flag picks the icon file under Images. If the file is missing,
                    // neither application gets a logo.
                    string applicationicon = System.AppDomain.CurrentDomain.BaseDirectory + @"Images\" + (Checks.License_Contains_MetroCaptureClient ? @"MgIcon.png" : @"Application-49.png");
                    if (System.IO.File.Exists(applicationicon))
                    {
                        typed_settings.LogoIcon = new IconRegistrationItem();
                        typed_settings.LogoIcon.IconFilePath = applicationicon;
                        browser_settings.LogoIcon = new IconRegistrationItem();
                        browser_settings.LogoIcon.IconFilePath = applicationicon;
                    }

                    try
                    {
                        ResApplicationRegistration resapp = new ResApplicationRegistration();
                        // Login is tried once per install. On Error, the details come from the
                        // first status error entry, installed stays false and the result code
                        // stays empty.
                        ConnectionResult connectionresult = manager.Login();
                        if (connectionresult == ConnectionResult.Error)
                        {
                            // An empty status error list throws here and is caught by the handlers
                            // below.
                            this.installdetails = manager.LastConnectionError.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Description;
                        }
                        else
                        {
                            int outCt = 0;
                            // Sends only one of the two settings objects, chosen by webclient.
                            if (this.webclient)
                            {
                                connectionresult = manager.SetApplication(browser_settings, out outCt);
                            }
                            else
                            {
                                connectionresult = manager.SetApplication(typed_settings, out outCt);
                            }

                            // Maps the result: OK means success with a timestamp, BadRequest means
                            // the in-use message, Error means the HTTPS failure message, and
                            // anything else means the generic failure.
                            if (connectionresult == ConnectionResult.OK)
                            {
                                installed = true;
                                resultcode = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResult_Success;
                                this.installdetails = string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallDetails_SuccessFormat, DateTime.Now.ToString(NorratorBaseProperties.DateTimeFormatPattern));
                                // Updated only on success, from the same group and client flags
                                // that chose the typed authentication type.
                                this.authentication = this.clientsettings.Group.Authentication || this.clientsettings.Authentication;
                            }
                            else if (connectionresult == ConnectionResult.BadRequest)
                            {
                                installed = false;
                                // The chained assignment puts the same text into both the result
                                // code and the details.
                                this.installdetails = resultcode = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Result_InUse;
                            }
                            else if (connectionresult == ConnectionResult.Error)
                            {
                                installed = false;
                                this.installdetails = resultcode = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Result_InstallFailedHTTPS;
                            }
                            else
                            {
                                installed = false;
                                this.installdetails = resultcode = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Result_InstallFailed;
                            }
                        }
                    }
                    catch (SDKLibraryException ex)
                    {
                        // Both catch blocks format the exception message together with the
                        // manager's last error description.
                        this.installdetails = string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Format, ex.Message, this.GetOpenApiErrorInfoString(manager));
                    }
                    catch (Exception ex)
                    {
                        this.installdetails = string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Format, ex.Message, this.GetOpenApiErrorInfoString(manager));
                    }
                    finally
                    {
                        // Logout runs whether or not Login succeeded.
                        manager.Logout();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as library setup, DNS lookup, the
                // application list or delete calls, or missing settings objects.
                resultcode = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResult_Exception;
                this.installdetails = string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_InstallResultDetails_Format, ex.Message, this.GetOpenApiErrorInfoString(manager));
            }

            // Written on every path except the early return after a failed GetDeviceInfo.
            this.installresult = resultcode;
            
            return installed;
        }
        /// <summary>
        /// Validates the device, picks versions the same way InstallClient does, logs in, and
        /// deletes the first application whose name matches. It returns true only when one was
        /// deleted. A failed login or a missing application returns false, and any exception puts
        /// its message in installdetails. The finally block logs out only if a login is still
        /// active.
        /// </summary>
        public bool Uninstall()
        {
            bool uninstalled = false;

            KMOpenApiInstallation manager = new KMOpenApiInstallation(this.ipaddress);

            try
            {
                if (!this.GetDeviceInfo())
                {
                    // GetDeviceInfo sets installdetails on both of its failure paths, so this
                    // fallback applies only when that text is exactly empty.
                    if (this.installdetails == string.Empty)
                    {
                        this.installdetails = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_GetDeviceInfo_InstallDetails_UnknownError;
                    }

                    // Returning inside the try still runs the finally block, which finds no active
                    // login here.
                    return false;
                }
                else
                {
                    // for devices, when we ask for the highest available version, we are actually asking for the highest versions that we know about,
                    // we will probably want to step down a level if this version is not supported - either automatically or manually
                    this.selectedopenapiscanversion = this.highestopenapiscanversion;
                    this.selectedopenapisetupversion = this.highestopenapisetupversion;

                    // don't let us use "too" advanced api versions
                    if (this.selectedopenapiscanversion > ClientSettingsOpenAPI.ScanVersion.Version37)
                    {
                        this.selectedopenapiscanversion = ClientSettingsOpenAPI.ScanVersion.Version37;
                    }
                    if (this.selectedopenapisetupversion > ClientSettingsOpenAPI.SetupVersion.Version38)
                    {
                        this.selectedopenapisetupversion = ClientSettingsOpenAPI.SetupVersion.Version38;
                    }

                    // Unlike InstallClient, this 35-to-31 step does not check webclient. Deletion
                    // only uses the setup version for the communication setting.
                    if (this.selectedopenapiscanversion == ClientSettingsOpenAPI.ScanVersion.Version35 && this.supportedopenapiscanversions.Contains(ClientSettingsOpenAPI.ScanVersion.Version31))
                    {
                        this.selectedopenapiscanversion = ClientSettingsOpenAPI.ScanVersion.Version31;
                    }

                    manager.InitCommonLibrarySetting(LogLevel.Error, System.AppDomain.CurrentDomain.BaseDirectory);
                    // A stored installed setup version wins here too, so removal talks to the
                    // device with the version that was recorded.
                    if (this.clientsettings.ExtraSettingsOpenApi.InstalledSetupVersion != ClientSettingsOpenAPI.SetupVersion.NotSet)
                    {
                        this.selectedopenapisetupversion = this.clientsettings.ExtraSettingsOpenApi.InstalledSetupVersion;
                    }

                    Log.General.Debug(string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_InstallDevice_Log_SetSetupVersion, this.selectedopenapisetupversion));

                    SetupFunctionVersionType sfvt;
                    switch (this.selectedopenapisetupversion)
                    {
                        case ClientSettingsOpenAPI.SetupVersion.Version10: sfvt = SetupFunctionVersionType.v1_0; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version11: sfvt = SetupFunctionVersionType.v1_1; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version12: sfvt = SetupFunctionVersionType.v1_2; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version13: sfvt = SetupFunctionVersionType.v1_3; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version20: sfvt = SetupFunctionVersionType.v2_0; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version21: sfvt = SetupFunctionVersionType.v2_1; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version25: sfvt = SetupFunctionVersionType.v2_5; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version35: sfvt = SetupFunctionVersionType.v3_5; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version36: sfvt = SetupFunctionVersionType.v3_6; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version37: sfvt = SetupFunctionVersionType.v3_7; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version38: sfvt = SetupFunctionVersionType.v3_8; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version40: sfvt = SetupFunctionVersionType.v4_0; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version41: sfvt = SetupFunctionVersionType.v4_1; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version42: sfvt = SetupFunctionVersionType.v4_2; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version45: sfvt = SetupFunctionVersionType.v4_5; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version46: sfvt = SetupFunctionVersionType.v4_6; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version47: sfvt = SetupFunctionVersionType.v4_7; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version48: sfvt = SetupFunctionVersionType.v4_8; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version49: sfvt = SetupFunctionVersionType.v4_9; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version410: sfvt = SetupFunctionVersionType.v4_10; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version411: sfvt = SetupFunctionVersionType.v4_11; break;
                        case ClientSettingsOpenAPI.SetupVersion.Version412: sfvt = SetupFunctionVersionType.v4_12; break;
                        // Unlisted values, including NotSet, fall back to v2_1 as in
                        // InstallClient.
                        default: sfvt = SetupFunctionVersionType.v2_1; break;
                    }
                    manager.InitDeviceCommunicationSetting(sfvt, this.openapiport, 10000, this.openapissl, this.openapiusername, this.openapipassword, this.clienthostname, this.devicepassword);

                    // delete any previous install
                    if (manager.Login() != ConnectionResult.OK)
                    {
                        // A failed login returns false without changing installdetails, so the
                        // text from the last call remains.
                        return false;
                    }
                    else
                    {
                        // Counts deletions, but the loop stops at the first match, so the count
                        // ends at 0 or 1.
                        int deleted = 0;

                        ApplicationInfoCollection appinfolist = new ApplicationInfoCollection();
                        if (manager.GetApplicationList(out appinfolist) == ConnectionResult.OK)
                        {
                            foreach (ApplicationInfo appinfo in appinfolist)
                            {
                                // Uses the same naming rule that InstallClient applies when
                                // registering.
                                if (appinfo.Name == (this.clientsettings.ExtraSettingsOpenApi != null && !string.IsNullOrEmpty(this.clientsettings.ExtraSettingsOpenApi.ButtonName) ? this.clientsettings.ExtraSettingsOpenApi.ButtonName : NorratorInstallerProperties.ProductName))
                                {
                                    // The delete result is not checked, and the match is counted
                                    // as deleted either way.
                                    manager.DeleteApplication(appinfo.No);
                                    deleted++;
                                    break;
                                }
                            }
                        }

                        if (deleted == 0)
                        {
                            // Also reached when the application list call itself fails, because
                            // nothing was found to delete.
                            this.installdetails = KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_Uninstall_InstallDetails_OpenApiApplicationDoesNotExist;
                        }
                        else
                        {
                            uninstalled = true;
                            // The format receives the deletion count, which is 1 on this path.
                            this.installdetails = string.Format(KMOpenApiInstallationResources.Client_OpenAPI_DeviceSettings_Uninstall_InstallDetails_OpenApiApplicationInstallFormat, deleted);
                        }
                    }
                }
                return uninstalled;
            }
            catch (Exception ex)
            {
                uninstalled = false;
                // Stores the raw exception message with no resource prefix.
                this.installdetails = ex.Message;
                return uninstalled;
            }
            finally
            {
                // Checks IsLogin so that early returns and failed logins do not call Logout when
                // there is no active session.
                if (manager.IsLogin)
                {
                    manager.Logout();
                }
            }
        }

        /// <summary>
        /// Reads the first status error description from the manager's last connection error. Any
        /// exception along the way, such as a missing error object or an empty list, is swallowed
        /// and gives an empty string, so callers can always add the result to their format.
        /// </summary>
        private string GetOpenApiErrorInfoString(KMOpenApiInstallation p_MainControl)
        {
            string lastinstallerror = string.Empty;
            try
            {
                string strResult = p_MainControl.LastConnectionError.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Description;
                lastinstallerror = strResult;
            }
            catch
            {
                // ignore
            }
            return lastinstallerror;
        }
    }
}
