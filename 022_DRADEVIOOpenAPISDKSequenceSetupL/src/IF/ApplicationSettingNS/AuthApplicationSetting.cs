/*
 * Holds an authentication application's settings and maps them to and from a DetailSetting:
 * primary and secondary servers, function options, the authentication screen with its controls,
 * panels and device states, a proxy and a device-data caching flag. The function version lives in
 * the base class's FunctionVersion as a major and minor string pair. SetFunctionVersionType writes
 * that pair and GetFunctionVersionType reads it back as an enum. Parse fills the existing server
 * and function objects but replaces the screen with one rebuilt from the source, and it must add
 * input controls before device states because the states look those controls up by ID.
 * ToDetailSetting always emits the authentication section and the caching flag, and adds other
 * parts only for members that are not null.
 */
using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;
using System;

using SequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using PanelScreens = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using PanelControls = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Holds the settings of an authentication application and converts them to and from
    /// DetailSetting. Parse fills the objects created by the constructor; the v2.0 constructors
    /// leave the proxy unset, and Parse creates it when the source has a proxy setting.
    /// </summary>
    public class AuthApplicationSetting : ApplicationSetting
    {
        /// <summary>
        /// Parse fills this object in place and ToDetailSetting writes it as the primary setting;
        /// the secondary server below works the same way.
        /// </summary>
        private AuthServerSetting m_PrimaryServer;
        private AuthServerSetting m_SecondaryServer;
        private AuthFunctionSetting m_Function;
        private PanelScreens.AuthenticationScreen m_AuthenticationScreen;
        private ApplicationProxySetting m_ApplicationProxy;
        /// <summary>
        /// Mirrors the Enable value of ExtAuthDeviceReadData. It is false unless a v3.6
        /// constructor, the property or Parse sets it.
        /// </summary>
        private Boolean m_CacheAuthenticationDeviceData;

        /// <summary>
        /// SetFunctionVersionType runs first and sets the base FunctionVersion to Authentication
        /// 1.0 with an empty special version. Every sub-setting is then created, so Parse can fill
        /// them directly.
        /// </summary>
        public AuthApplicationSetting()
        {
            this.SetFunctionVersionType(AuthFunctionVersionType.v1_0);
            m_PrimaryServer = new AuthServerSetting();
            m_SecondaryServer = new AuthServerSetting();
            m_Function = new AuthFunctionSetting();
            m_AuthenticationScreen = new PanelScreens.AuthenticationScreen("Authentication", "Authentication Screen", "Authentication Screen");
            m_ApplicationProxy = new ApplicationProxySetting();
            m_CacheAuthenticationDeviceData = false;
        }

        /// <summary>
        /// Constructor for v2.0
        /// </summary>
        public AuthApplicationSetting(
            String name,
            String id,
            String node,
            AuthFunctionVersionType functionVersionType,
            AuthServerSetting primaryServer,
            AuthServerSetting secondaryServer,
            AuthFunctionSetting function,
            PanelScreens.AuthenticationScreen screen,
            AuthBrowserInfoSetting browser)
            : base(name, id, node)
        {
            // The version goes through the same switch as in the default constructor, so an
            // Undefine or other unmapped type throws before any field is assigned.
            this.SetFunctionVersionType(functionVersionType);
            m_PrimaryServer = primaryServer;
            m_SecondaryServer = secondaryServer;
            m_Function = function;
            m_AuthenticationScreen = screen;
        }

        /// <summary>
        /// Constructor for v2.0
        /// </summary>
        public AuthApplicationSetting(
            int no,
            String name,
            String id,
            String node,
            AuthFunctionVersionType functionVersionType,
            AuthServerSetting primaryServer,
            AuthServerSetting secondaryServer,
            AuthFunctionSetting function,
            PanelScreens.AuthenticationScreen screen,
            AuthBrowserInfoSetting browser)
            : base(no, name, id, node)
        {
            // Same as the constructor above, except that the number is also passed to the base
            // constructor.
            this.SetFunctionVersionType(functionVersionType);
            m_PrimaryServer = primaryServer;
            m_SecondaryServer = secondaryServer;
            m_Function = function;
            m_AuthenticationScreen = screen;
        }

        /// <summary>
        /// Constructor for v3.6
        /// </summary>
        public AuthApplicationSetting(
            String name,
            String id,
            String node,
            Boolean cacheAuthenticationDeviceData,
            AuthFunctionVersionType functionVersionType,
            AuthServerSetting primaryServer,
            AuthServerSetting secondaryServer,
            AuthFunctionSetting function,
            PanelScreens.AuthenticationScreen screen,
            AuthBrowserInfoSetting browser,
            ApplicationProxySetting applicationProxySetting)
            : base(name, id, node)
        {
            // Any argument may be null. ToDetailSetting skips a null server, function, screen or
            // proxy, but Parse calls into the servers and the function without a check, so it
            // needs them to be non-null; a null proxy is created there when needed.
            this.SetFunctionVersionType(functionVersionType);
            m_PrimaryServer = primaryServer;
            m_SecondaryServer = secondaryServer;
            m_Function = function;
            m_AuthenticationScreen = screen;
            m_ApplicationProxy = applicationProxySetting;
            m_CacheAuthenticationDeviceData = cacheAuthenticationDeviceData;
        }

        /// <summary>
        /// Constructor for v3.6
        /// </summary>
        public AuthApplicationSetting(
            int no,
            String name,
            String id,
            String node,
            Boolean cacheAuthenticationDeviceData,
            AuthFunctionVersionType functionVersionType,
            AuthServerSetting primaryServer,
            AuthServerSetting secondaryServer,
            AuthFunctionSetting function,
            PanelScreens.AuthenticationScreen screen,
            AuthBrowserInfoSetting browser,
            ApplicationProxySetting applicationProxySetting)
            : base(no, name, id, node)
        {
            // Same as the v3.6 constructor above, except that the number is also passed to the
            // base constructor.
            this.SetFunctionVersionType(functionVersionType);
            m_PrimaryServer = primaryServer;
            m_SecondaryServer = secondaryServer;
            m_Function = function;
            m_AuthenticationScreen = screen;
            m_ApplicationProxy = applicationProxySetting;
            m_CacheAuthenticationDeviceData = cacheAuthenticationDeviceData;
        }

        /// <summary>
        /// Obtain Function Version Type.
        /// </summary>
        /// <returns>Function Version Type</returns>
        public AuthFunctionVersionType GetFunctionVersionType()
        {
            // Only an Authentication version maps to a value. Any other application type, or a
            // pair with no case here such as major "3" and minor "0", falls through to Undefine.
            // The Special string is not compared.
            if (this.FunctionVersion.GetApplicationType() == ApplicationType.Authentication)
            {
                if (this.FunctionVersion.Major == "1")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return AuthFunctionVersionType.v1_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return AuthFunctionVersionType.v1_1;
                    }
                }
                else if (this.FunctionVersion.Major == "2")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return AuthFunctionVersionType.v2_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return AuthFunctionVersionType.v2_1;
                    }
                    else if (this.FunctionVersion.Minor == "5")
                    {
                        return AuthFunctionVersionType.v2_5;
                    }
                }
                else if (this.FunctionVersion.Major == "3")
                {
                    if (this.FunctionVersion.Minor == "5")
                    {
                        return AuthFunctionVersionType.v3_5;
                    }
                    else if (this.FunctionVersion.Minor == "6")
                    {
                        return AuthFunctionVersionType.v3_6;
                    }
                    else if (this.FunctionVersion.Minor == "7")
                    {
                        return AuthFunctionVersionType.v3_7;
                    }
                }
                else if (this.FunctionVersion.Major == "4")
                {
                    if (this.FunctionVersion.Minor == "0")
                    {
                        return AuthFunctionVersionType.v4_0;
                    }
                    else if (this.FunctionVersion.Minor == "1")
                    {
                        return AuthFunctionVersionType.v4_1;
                    }
                    else if (this.FunctionVersion.Minor == "2")
                    {
                        return AuthFunctionVersionType.v4_2;
                    }
                    else if (this.FunctionVersion.Minor == "5")
                    {
                        return AuthFunctionVersionType.v4_5;
                    }
                    else if (this.FunctionVersion.Minor == "6")
                    {
                        return AuthFunctionVersionType.v4_6;
                    }
                    else if (this.FunctionVersion.Minor == "7")
                    {
                        return AuthFunctionVersionType.v4_7;
                    }
                    else if (this.FunctionVersion.Minor == "8")
                    {
                        return AuthFunctionVersionType.v4_8;
                    }
                }
            }
            return AuthFunctionVersionType.Undefine;
        }

        /// <summary>
        /// Set Function Version Type.
        /// </summary>
        /// <param name="type">Function Version Type</param>
        public void SetFunctionVersionType(AuthFunctionVersionType type)
        {
            // Resets Special to an empty string, because the overload below assigns whatever value
            // it is given.
            this.SetFunctionVersionType(type, "");
        }

        /// <summary>
        /// Set Function Version Type.
        /// </summary>
        /// <param name="type">function Version Type</param>
        /// <param name="special">Special Version</param>
        public void SetFunctionVersionType(AuthFunctionVersionType type, String special)
        {
            // Each case builds a new FunctionVersion. For example, v3_6 gives major "3" and minor
            // "6", and GetFunctionVersionType then returns v3_6 again.
            switch (type)
            {
                case AuthFunctionVersionType.v1_0:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "1", "0");
                    break;
                case AuthFunctionVersionType.v1_1:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "1", "1");
                    break;
                case AuthFunctionVersionType.v2_0:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "2", "0");
                    break;
                case AuthFunctionVersionType.v2_1:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "2", "1");
                    break;
                case AuthFunctionVersionType.v2_5:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "2", "5");
                    break;
                case AuthFunctionVersionType.v3_5:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "3", "5");
                    break;
                case AuthFunctionVersionType.v3_6:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "3", "6");
                    break;
                case AuthFunctionVersionType.v3_7:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "3", "7");
                    break;
                case AuthFunctionVersionType.v4_0:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "0");
                    break;
                case AuthFunctionVersionType.v4_1:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "1");
                    break;
                case AuthFunctionVersionType.v4_2:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "2");
                    break;
                case AuthFunctionVersionType.v4_5:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "5");
                    break;
                case AuthFunctionVersionType.v4_6:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "6");
                    break;
                case AuthFunctionVersionType.v4_7:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "7");
                    break;
                case AuthFunctionVersionType.v4_8:
                    this.FunctionVersion = new SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion(ApplicationType.Authentication, "4", "8");
                    break;
                // Undefine and any value without a case throw here, leaving FunctionVersion
                // unchanged.
                default:
                    throw new CommonLibrary.SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // Reached only after a case has assigned a new FunctionVersion, so the special version
            // always lands on the new object.
            this.FunctionVersion.Special = special;
        }

        /// <summary>
        /// Parse of Setting
        /// </summary>
        /// <param name="source">DetailSetting</param>
        public override void Parse(SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            // A null source throws before any member is touched.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Each section is optional. A missing section leaves the matching member as it was, so
            // Parse lays the source over the current settings.
            if (source.Authentication != null)
            {
                if (source.Authentication.AuthenticationOpenAPIProtocolSetting != null)
                {
                    if (source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting != null)
                    {
                        // The servers are updated in place, so references already handed out
                        // through PrimaryServer or SecondaryServer see the new values.
                        m_PrimaryServer.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting);
                    }
                    if (source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting != null)
                    {
                        m_SecondaryServer.Parse(source.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting);
                    }
                }
                if (source.Authentication.AuthenticationFunction != null)
                {
                    // The function is parsed first because the two flags tested below are read
                    // from m_Function after this call. Counter settings in the source are
                    // therefore ignored unless the function, as it stands after this parse, has
                    // the matching flag turned on.
                    m_Function.Parse(source.Authentication.AuthenticationFunction);

                    if (m_Function.UseCounterNotify == true)
                    {                        
                        if (source.Authentication.CounterManagementSetting != null)
                        {
                            m_Function.Parse(source.Authentication.CounterManagementSetting);
                        }
                    }

                    if (m_Function.UseCounterLimit == true)
                    {                        
                        if (source.Authentication.CounterLimitSetting != null)
                        {
                            m_Function.Parse(source.Authentication.CounterLimitSetting);
                        }
                    }
                }

                if (source.Authentication.Screen != null)
                {
                    // The screen is replaced, not filled. The constructor's default screen, and
                    // any panels or devices on a previous screen, are dropped, and everything
                    // below adds to this new instance.
                    m_AuthenticationScreen = PanelConvert.ToAuthenticationScreen(source.Authentication.Screen);
                    if (source.Authentication.Langcode != null)
                    {
                        // Langcode holds the enum's integer value as text, matching what
                        // ToDetailSetting writes. A non-numeric value makes Int32.Parse throw, and
                        // a missing value defaults to Japanese.
                        this.AuthenticationScreen.LangCode = (PanelScreens.LangCode)Int32.Parse(source.Authentication.Langcode);
                    }
                    else
                    {
                        this.AuthenticationScreen.LangCode = PanelScreens.LangCode.Japanese;
                    }

                    if (source.Authentication.AuthenticationControlList != null &&
                        source.Authentication.AuthenticationControlList.Control != null)
                    {
                        //Add Control for Screen when ScreenParts not specified.
                        if (source.Authentication.ScreenPartsList == null)
                        {
                            // Without a parts list, every control goes onto the main screen in
                            // source order. A parts list whose ScreenParts is null adds no
                            // controls at all.
                            foreach (var entry in source.Authentication.AuthenticationControlList.Control)
                            {
                                m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(entry));
                            }
                        }
                        //Add Control for Panel when ScreenParts specified.
                        else if (source.Authentication.ScreenPartsList.ScreenParts != null)
                        {
                            // A part whose ID matches the main screen's ID puts its controls on
                            // the main screen; every other part becomes its own parameter-input
                            // panel.
                            foreach (IF.Common.DetailSettingNS.ScreenParts targetparts in source.Authentication.ScreenPartsList.ScreenParts)
                            {
                                if (targetparts != null)
                                {
                                    //Screen
                                    if (targetparts.ID == this.AuthenticationScreen.ID)
                                    {
                                        if (targetparts.ScreenPartsControlList != null &&
                                            targetparts.ScreenPartsControlList.ScreenPartsControl != null)
                                        {
                                            // Controls follow the order of the part's control
                                            // list, and each entry is matched against the whole
                                            // source control list. A control ID listed twice in
                                            // that list is therefore added twice, and an ID with
                                            // no match is skipped.
                                            foreach (IF.Common.DetailSettingNS.ScreenPartsControl targetcontrol in targetparts.ScreenPartsControlList.ScreenPartsControl)
                                            {
                                                foreach (IF.Common.ControlNS.Control control in source.Authentication.AuthenticationControlList.Control)
                                                {
                                                    if (targetcontrol.ID == control.ID)
                                                    {
                                                        m_AuthenticationScreen.InputControls.Add(PanelConvert.ToInputControl(control));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    //Panel
                                    else
                                    {
                                        // The panel takes the screen's language code, which must
                                        // already have been set above.
                                        PanelScreens.AnyParameterInputScreen anyscreen = PanelConvert.ToAnyParameterInputScreen(targetparts);
                                        anyscreen.LangCode = this.AuthenticationScreen.LangCode;

                                        if (targetparts.ScreenPartsControlList != null &&
                                            targetparts.ScreenPartsControlList.ScreenPartsControl != null)
                                        {
                                            // Matched the same way as for the main screen above.
                                            foreach (IF.Common.DetailSettingNS.ScreenPartsControl targetcontrol in targetparts.ScreenPartsControlList.ScreenPartsControl)
                                            {
                                                foreach (IF.Common.ControlNS.Control control in source.Authentication.AuthenticationControlList.Control)
                                                {
                                                    if (targetcontrol.ID == control.ID)
                                                    {
                                                        anyscreen.InputControls.Add(PanelConvert.ToInputControl(control));
                                                    }
                                                }
                                            }
                                        }
                                        // A panel is added even when none of its controls matched,
                                        // so such a part still yields a panel with no controls.
                                        m_AuthenticationScreen.AnyParameterInputScreens.Add(anyscreen);
                                    }
                                }
                            }
                        }
                    }


                    // Device states run after the controls are added because they reference
                    // existing InputControls by ID. Only the main screen's controls are searched,
                    // so an ID found only on a panel, or nowhere, is dropped.
                    if (source.Authentication.ControlStateList != null &&
                        source.Authentication.ControlStateList.ControlState != null)
                    {
                        foreach (IF.Common.DetailSettingNS.ControlState controlstate in source.Authentication.ControlStateList.ControlState)
                        {
                            if (controlstate != null &&
                                controlstate.AuthenticationDevice != null)
                            {
                                // Only states that carry an AuthenticationDevice produce a device;
                                // a state without one is skipped entirely.
                                PanelControls.AuthenticationDeviceSetting authdev = new PanelControls.AuthenticationDeviceSetting();
                                authdev.Product = controlstate.AuthenticationDevice.Product;
                                authdev.FirmwareVersion = controlstate.AuthenticationDevice.FwVersion;
                                authdev.Manufacturer = controlstate.AuthenticationDevice.Manufacturer;
                                authdev.SerialNumber = controlstate.AuthenticationDevice.SerialNum;
                                // Both the disused and the must lists are optional, and a device
                                // with neither is still added with no such controls.
                                if (controlstate.State != null &&
                                    controlstate.State.DisusedControlList != null &&
                                    controlstate.State.DisusedControlList.Control != null)
                                {
                                    foreach (IF.Common.ControlNS.Control control in controlstate.State.DisusedControlList.Control)
                                    {
                                        // If several input controls share the ID, each of them is
                                        // added.
                                        foreach (PanelControls.Input.InputControl inputcontrol in m_AuthenticationScreen.InputControls)
                                        {
                                            if (control.ID == inputcontrol.ID)
                                            {
                                                authdev.DisusedInputControls.Add(inputcontrol);
                                            }
                                        }
                                    }
                                }
                                if (controlstate.State != null &&
                                    controlstate.State.MustControlList != null &&
                                    controlstate.State.MustControlList.Control != null)
                                {
                                    foreach (IF.Common.ControlNS.Control control in controlstate.State.MustControlList.Control)
                                    {
                                        foreach (PanelControls.Input.InputControl inputcontrol in m_AuthenticationScreen.InputControls)
                                        {
                                            if (control.ID == inputcontrol.ID)
                                            {
                                                authdev.MustInputControls.Add(inputcontrol);
                                            }
                                        }
                                    }
                                }
                                // One device is added for each qualifying state, in source order.
                                m_AuthenticationScreen.AuthenticationDevices.Add(authdev);
                            }
                        }
                    }
                }
                if (source.Authentication.ExtAuthDeviceReadData != null)
                {
                    // Read only when the Authentication section is present; otherwise the caching
                    // flag keeps its current value.
                    m_CacheAuthenticationDeviceData = OAPConvert.OFFON(source.Authentication.ExtAuthDeviceReadData.Enable);
                }
            }
            //Parse Application Proxy
            if (source.ApplicationProxySetting != null)
            {
                // Handled outside the Authentication block, so a source that carries only a proxy
                // setting still updates the proxy.
                if (m_ApplicationProxy == null)
                {
                    m_ApplicationProxy = new ApplicationProxySetting();
                }
                m_ApplicationProxy.Parse(source.ApplicationProxySetting);
            }
        }

        /// <summary>
        /// Convert to Setting
        /// </summary>
        /// <returns>DetailSetting</returns>
        public override SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // The Authentication section and its protocol setting are always created, so even with
            // every member null the output carries an authentication element.
            SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting detailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
            detailSetting.Authentication = new SequenceSetupLibrary.IF.Common.DetailSettingNS.Authentication();
            detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.AuthenticationOpenAPIProtocolSetting();

            if (m_PrimaryServer != null)
            {
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.PrimarySetting = m_PrimaryServer.ToPrimarySetting();
            }
            if (m_SecondaryServer != null)
            {
                detailSetting.Authentication.AuthenticationOpenAPIProtocolSetting.SecondarySetting = m_SecondaryServer.ToSecondarySetting();
            }
            if (m_Function != null)
            {
                detailSetting.Authentication.AuthenticationFunction = m_Function.ToAuthenticationFunction();
                // Both counter settings are written whenever the function exists, whereas Parse
                // reads them back only when the matching UseCounterNotify or UseCounterLimit flag
                // is on.
                detailSetting.Authentication.CounterManagementSetting = m_Function.ToCounterManagementSetting();
                detailSetting.Authentication.CounterLimitSetting = m_Function.ToCounterLimitSetting();
            }
            if (m_AuthenticationScreen != null)
            {
                // Written as the enum's integer value, which is the form Parse reads back with
                // Int32.Parse.
                detailSetting.Authentication.Langcode = ((Int32)m_AuthenticationScreen.LangCode).ToString();
                // The control list, device states, screen and parts list all come from the one
                // screen object, mirroring the four elements from which Parse rebuilds it.
                detailSetting.Authentication.AuthenticationControlList = PanelConvert.ToAuthenticationControlList(m_AuthenticationScreen);
                detailSetting.Authentication.ControlStateList = PanelConvert.ToControlStateList(m_AuthenticationScreen);
                detailSetting.Authentication.Screen = PanelConvert.ToScreen(m_AuthenticationScreen);
                detailSetting.Authentication.ScreenPartsList = PanelConvert.ToScreenPartsList(m_AuthenticationScreen);
            }
            if (m_ApplicationProxy != null)
            {
                detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
            }
            // Written unconditionally, so the caching flag is always present in the output, unlike
            // the proxy, which is left out when null.
            detailSetting.Authentication.ExtAuthDeviceReadData = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ExtAuthDeviceReadData();
            detailSetting.Authentication.ExtAuthDeviceReadData.Enable = OAPConvert.OFFON(m_CacheAuthenticationDeviceData);

            return detailSetting;
        }

        /// <summary>
        /// Primary Server Setting
        /// </summary>
        public AuthServerSetting PrimaryServer
        {
            get { return m_PrimaryServer; }
            // Setting this or the other members to null makes ToDetailSetting leave that part out.
            set { m_PrimaryServer = value; }
        }

        /// <summary>
        /// Secondary Server Setting
        /// </summary>
        public AuthServerSetting SecondaryServer
        {
            get { return m_SecondaryServer; }
            set { m_SecondaryServer = value; }
        }

        /// <summary>
        /// Function
        /// </summary>
        public AuthFunctionSetting Function
        {
            get { return m_Function; }
            set { m_Function = value; }
        }

        /// <summary>
        /// Authentication Screen
        /// </summary>
        public PanelScreens.AuthenticationScreen AuthenticationScreen
        {
            get { return m_AuthenticationScreen; }
            set { m_AuthenticationScreen = value; }
        }

        /// <summary>
        /// Application Proxy
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }

        public Boolean CacheAuthenticationDeviceData
        {
            get { return m_CacheAuthenticationDeviceData; }
            set { m_CacheAuthenticationDeviceData = value; }
        }

    }
}
