/*
 * Exercises the setup library end to end against a local Printer that each test instance starts
 * and disposes, so no application, icon, certificate or content survives from one test to the
 * next. Requests reach the printer by three routes: a MainControlManagerFacade built by
 * Facade(version), Facade request objects prepared by Protocol, and MainControlManager instances
 * built by the Manager overloads. Install registers a scan application through a manager and
 * returns the number the printer assigned, which later calls reuse. Most network tests expect a
 * reply TotalStatus of "1". The last group needs no network and only converts setting objects to
 * their message classes and back.
 */
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResInterruptCommunicationCheckNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using PrinterStandIn;
using Xunit;
using AppInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using Connect = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;
using ConnectRes = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResExecuteConnectNS;
using DeviceLoginOperator = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS.OperatorInfo;
using GetDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationDetailsNS;
using GetMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using GetMapConfiguration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using SDKLibraryInvalidOperationException = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException;
using SDKLibraryNotSupportedException = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNotSupportedException;
using SetCustom = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using SetDetails = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using SetLanguage = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
namespace Backend.Tests
{
    /// <summary>
    /// 022 SequenceSetupLibrary: the setup jobs through MainControlManager, Facade.SetupClient and
    /// MainControlManagerFacade (as 011 calls it), against the printer stand-in.
    /// </summary>
    public class SequenceSetupTests : IDisposable
    {
        /// <summary>
        /// One printer per test instance, shared by every facade, manager and request in that test,
        /// so an application installed through a manager is visible to Facade requests in the same
        /// test. Its HttpPort is the port every setting below points at.
        /// </summary>
        private readonly Printer m_Printer = new Printer();
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each instance gets its own folder
        /// and Dispose can delete it recursively without touching another test's logs.
        /// </summary>
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "SequenceSetupTests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for every test and every theory case, so each one starts
        /// with a running, empty printer and an existing log folder for InitCommonLibrarySetting
        /// and InitLogSetting to write into.
        /// </summary>
        public SequenceSetupTests()
        {
            m_Printer.Start();
            Directory.CreateDirectory(m_LogFolder);
        }

        /// <summary>
        /// xUnit calls this after each test. The printer is disposed first, and an IOException from
        /// the recursive delete, such as a log file still held open, is swallowed so cleanup cannot
        /// fail a test that passed.
        /// </summary>
        public void Dispose()
        {
            m_Printer.Dispose();
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        private MainControlManagerFacade Facade(SetupFunctionVersionType version)
        {
            MainControlManagerFacade facade = new MainControlManagerFacade("127.0.0.1");
            facade.InitCommonLibrarySetting(LogLevel.Error, m_LogFolder);
            facade.InitDeviceCommunicationSetting(version, m_Printer.HttpPort, 10000, false, "", "", "admin", "secret");
            return facade;
        }

        [Theory]
        [InlineData(SetupFunctionVersionType.v1_0)]
        [InlineData(SetupFunctionVersionType.v1_1)]
        [InlineData(SetupFunctionVersionType.v1_2)]
        [InlineData(SetupFunctionVersionType.v1_3)]
        [InlineData(SetupFunctionVersionType.v2_0)]
        [InlineData(SetupFunctionVersionType.v2_1)]
        [InlineData(SetupFunctionVersionType.v2_5)]
        [InlineData(SetupFunctionVersionType.v3_5)]
        [InlineData(SetupFunctionVersionType.v3_6)]
        [InlineData(SetupFunctionVersionType.v3_7)]
        [InlineData(SetupFunctionVersionType.v3_8)]
        [InlineData(SetupFunctionVersionType.v4_0)]
        [InlineData(SetupFunctionVersionType.v4_1)]
        [InlineData(SetupFunctionVersionType.v4_2)]
        [InlineData(SetupFunctionVersionType.v4_5)]
        [InlineData(SetupFunctionVersionType.v4_6)]
        [InlineData(SetupFunctionVersionType.v4_7)]
        [InlineData(SetupFunctionVersionType.v4_8)]
        [InlineData(SetupFunctionVersionType.v4_9)]
        [InlineData(SetupFunctionVersionType.v4_10)]
        [InlineData(SetupFunctionVersionType.v4_11)]
        [InlineData(SetupFunctionVersionType.v4_12)]
        public void EachFunctionVersionLogsInAndListsApplications(SetupFunctionVersionType version)
        {
            // Each theory case runs with a fresh printer, so the application list below can hold
            // only the application this case registers.
            using (MainControlManagerFacade facade = Facade(version))
            {
                Assert.Equal(ConnectionResult.Ack, facade.Login());
                Assert.True(facade.IsLogin);
                int no;
                // The name embeds the enum's ToString, for example "Scan v4_12" for v4_12, and the
                // number the printer assigned comes back through out no.
                Assert.Equal(ConnectionResult.Ack, facade.SetApplication(ScanApplication("Scan " + version), out no));
                AppInfo.ApplicationInfoCollection list;
                Assert.Equal(ConnectionResult.Ack, facade.GetApplicationList(out list));
                // Assert.Single fails if the printer listed anything besides the one registration.
                // The name and number must match what SetApplication sent and returned.
                AppInfo.ApplicationInfo listed = Assert.Single(list.Cast<AppInfo.ApplicationInfo>());
                Assert.Equal("Scan " + version, listed.Name);
                Assert.Equal(no, listed.No);
                // Logout must answer Ack and clear IsLogin, which completes the login-to-logout
                // round trip at this version.
                Assert.Equal(ConnectionResult.Ack, facade.Logout());
                Assert.False(facade.IsLogin);
            }
        }

        [Fact]
        public void TheFacadeDeletesAnApplicationAndKeepsThePrintersRefusal()
        {
            using (MainControlManagerFacade facade = Facade(SetupFunctionVersionType.v3_8))
            {
                int no;
                Assert.Equal(ConnectionResult.Ack, facade.SetApplication(ScanApplication("Scan to folder"), out no));
                // The delete uses the number the printer handed back, not one chosen by the test.
                Assert.Equal(ConnectionResult.Ack, facade.DeleteApplication(no));
                AppInfo.ApplicationInfoCollection list;
                Assert.Equal(ConnectionResult.Ack, facade.GetApplicationList(out list));
                // An empty list shows the first delete took effect before the refusal of the
                // second is checked.
                Assert.Empty(list);
                // A second delete of the same number: the printer refuses, and the facade keeps its answer.
                Assert.Equal(ConnectionResult.Nack, facade.DeleteApplication(no));
                // The refused reply's TotalStatus is exposed through LastConnectionError, and the
                // test expects "2" here, where the successful calls give "1".
                Assert.Equal("2", facade.LastConnectionError.TotalStatus);
            }
        }

        /// <summary>A Facade request as an SDK user sends it: to the stand-in's port, at function version 4.12.</summary>
        private T Protocol<T>(T request) where T : SetupAppRequest
        {
            // The request is changed in place and returned, so callers can wrap the constructor
            // inline. The port and version are set on every Facade request sent in this file; the
            // GetApplicationLogoIconRequest in the per-version icon test skips this because it is
            // only converted, never sent.
            request.ClientProtocol.UseDeviceDescription = false;
            request.ClientProtocol.Port = m_Printer.HttpPort;
            request.ClientProtocol.FunctionVersion.Major = 4;
            request.ClientProtocol.FunctionVersion.Minor = 12;
            return request;
        }

        [Fact]
        public void FacadeRequestsReadDeviceInfoAndChangeADeviceSetting()
        {
            // Device info is read with the host alone and no password. The serial number and
            // product ID must equal the ones the printer was created with.
            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos.DeviceInfo info = Protocol(new GetDeviceInfoRequest()).Send("127.0.0.1");
            Assert.Equal(m_Printer.SerialNo, info.SerialNo);
            Assert.Equal(m_Printer.ProductID, info.ProductID);

            // The same get request is sent before and after the change, so the second read differs
            // only because of the set in between.
            GetDeviceSettingRequest get = Protocol(new GetDeviceSettingRequest());
            get.DeviceSettingType = DeviceSettingType.Logout;
            // Assert.IsType both checks and casts the result. The printer starts with the logout
            // confirmation screen enabled, which the set below turns off.
            LogoutSettingInfo before = Assert.IsType<LogoutSettingInfo>(get.Send("127.0.0.1", "secret"));
            Assert.True(before.EnableConfirmationScreen);

            SetLogoutSettingRequest set = Protocol(new SetLogoutSettingRequest());
            set.LogoutSetting.EnableConfirmationScreen = false;
            // This Send returns a bool rather than a reply object, and true is expected.
            Assert.True(set.Send("127.0.0.1", "secret"));
            LogoutSettingInfo after = Assert.IsType<LogoutSettingInfo>(get.Send("127.0.0.1", "secret"));
            Assert.False(after.EnableConfirmationScreen);
        }

        /// <summary>MainControlManager as an SDK user starts it, at setup function version 4.12.</summary>
        private MainControlManager Manager()
        {
            // Uses the overload's defaults: no receive setting and function version 4.12.
            return Manager(m_Printer);
        }

        /// <summary>
        /// Builds the DeviceCommunicationSetting in the order the library reads it: send port and
        /// timeout, function version as strings, then device login. ApplicationType "6" and
        /// DeviceLock "1" are passed as they stand. Passing a ReceiveSetting switches to the
        /// two-argument InitDeviceCommunicationSetting with null as its second argument. Callers
        /// pass major and minor as strings, for example minor "2" for a 4.2 manager.
        /// </summary>
        private MainControlManager Manager(Printer printer, ReceiveSetting receive = null, string minor = "12", string major = "4")
        {
            MainControlManager main = new MainControlManager("127.0.0.1");
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = printer.HttpPort;
            setting.SendSetting.Timeout = 10000;
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion { ApplicationType = "6", Major = major, Minor = minor, Special = "" };
            setting.DeviceLoginSetting = new DeviceLoginSetting { DeviceLock = "1", OperatorInfo = new DeviceLoginOperator { UserName = "admin", UserPassword = "secret" } };
            if (receive == null)
            {
                // Without a receive setting the manager is initialised only for sending.
                main.InitDeviceCommunicationSetting(setting);
            }
            else
            {
                // a manager that receives the main function version's events
                setting.ReceiveSetting = receive;
                main.InitDeviceCommunicationSetting(setting, null);
            }
            return main;
        }

        /// <summary>
        /// AutoNumbering is on, so the printer chooses the application number, and callers read it
        /// back instead of assuming one. The ID is "seqsetup-" plus the name, for example
        /// "seqsetup-Scan to mail", and later requests repeat that ID verbatim alongside the
        /// number. Server port 8080 is the value the details test reads first before changing it.
        /// </summary>
        private static ScanTypeDApplicationSetting ScanApplication(string name)
        {
            ScanTypeDApplicationSetting setting = new ScanTypeDApplicationSetting();
            setting.AutoNumbering = true;
            setting.ID = "seqsetup-" + name;
            setting.Name = name;
            setting.Node = "/ExStarter/412/seqsetup.aspx";
            setting.Server.Address = "127.0.0.1";
            setting.Server.Port = 8080;
            setting.FunctionVersion.Major = "4";
            setting.FunctionVersion.Minor = "12";
            return setting;
        }

        /// <summary>
        /// Converts the setting to a ReqApplicationRegistration and lets SetApplication fill the
        /// response through ref. It asserts TotalStatus "1" and returns the assigned No as a
        /// string, which Facade requests turn back into an int with int.Parse.
        /// </summary>
        private static string Install(MainControlManager main, string name)
        {
            ResApplicationRegistration installed = new ResApplicationRegistration();
            Assert.Equal("1", main.SetApplication(ScanApplication(name).ToReqApplicationRegistration(), ref installed).TotalStatus);
            return installed.ApplicationRegistration.No;
        }

        [Fact]
        public void AnUninitialisedCallAndAnUnsupportedFunctionVersionGiveTheLibrarysMessages()
        {
            // This manager never had InitDeviceCommunicationSetting called, so Login must throw.
            // StartsWith allows the library's message to continue past the quoted sentence.
            MainControlManager main = new MainControlManager("127.0.0.1");
            SDKLibraryInvalidOperationException notInitialised = Assert.Throws<SDKLibraryInvalidOperationException>(() => main.Login());
            Assert.StartsWith("InitDeviceCommunicationSetting method is not called.", notInitialised.Message);

            // This setting asks for function version 4.3, which is not among the versions the
            // theories in this file use, and initialisation must reject it with the exact
            // NotSupported message.
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting { Port = m_Printer.HttpPort, Timeout = 10000 };
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = new FunctionVersion { ApplicationType = "6", Major = "4", Minor = "3", Special = "" };
            SDKLibraryNotSupportedException unsupported = Assert.Throws<SDKLibraryNotSupportedException>(() => main.InitDeviceCommunicationSetting(setting));
            Assert.Equal("Specified function version is not supported.", unsupported.Message);
        }

        [Fact]
        public void TheManagerReadsAndChangesApplicationDetails()
        {
            MainControlManager main = Manager();
            string no = Install(main, "Scan to mail");

            // Details are requested by the installed number alone, and the response is filled
            // through ref.
            ReqGetApplicationDetails get = new ReqGetApplicationDetails();
            get.ApplicationRegistration = new GetDetails.ApplicationRegistration { No = no };
            ResGetApplicationDetails details = new ResGetApplicationDetails();
            Assert.Equal("1", main.GetApplicationDetails(get, ref details).TotalStatus);
            ScanTypeDApplicationSetting read = new ScanTypeDApplicationSetting();
            // Parse turns the returned DetailSetting back into a setting object, where the server
            // port written by ScanApplication reads as 8080.
            read.Parse(details.DetailSetting);
            Assert.Equal(8080, read.Server.Port);

            read.Server.Port = 8443;
            ReqSetApplicationDetails change = new ReqSetApplicationDetails();
            // The change names both the number and the ID that Install registered. The detail
            // setting is the parsed one with only the port changed to 8443.
            change.ApplicationRegistration = new SetDetails.ApplicationRegistration { No = no, ID = "seqsetup-Scan to mail" };
            change.DetailSetting = read.ToDetailSetting();
            Assert.Equal("1", main.ChangeApplicationDetails(change).TotalStatus);

            // Fresh response and setting objects ensure the 8443 comes from the printer's second
            // reply, not from a value left over from the first parse.
            details = new ResGetApplicationDetails();
            Assert.Equal("1", main.GetApplicationDetails(get, ref details).TotalStatus);
            read = new ScanTypeDApplicationSetting();
            read.Parse(details.DetailSetting);
            Assert.Equal(8443, read.Server.Port);
        }

        [Fact]
        public void TheManagerConfirmsAnItemAndReboots()
        {
            MainControlManager main = Manager();
            // The confirmed item must echo the "3" that was sent.
            ReqConfirm confirm = new ReqConfirm();
            confirm.Item = "3";
            ResConfirm confirmed = new ResConfirm();
            Assert.Equal("1", main.Confirm(confirm, ref confirmed).TotalStatus);
            Assert.Equal("3", confirmed.Item);

            // Reboot takes an empty request and is checked only for its status.
            Assert.Equal("1", main.Reboot(new ReqReboot()).TotalStatus);
        }

        [Fact]
        public void FacadeRequestsSetGetAndDeleteAnApplicationsLogoIcon()
        {
            string no = Install(Manager(), "Scan to box");
            // The exact byte content is compared after the round trip, so any change the library
            // makes to the stream fails the test.
            byte[] icon = { 0x42, 0x4D, 1, 2, 3, 4, 5 };

            SetApplicationLogoIconRequest set = Protocol(new SetApplicationLogoIconRequest());
            set.ApplicationNo = int.Parse(no);
            set.ApplicationID = "seqsetup-Scan to box";
            // The icon is sent as a stream with the device password. The read below needs no
            // password and returns a stream that is copied out for comparison.
            Assert.True(set.Send("127.0.0.1", "secret", new MemoryStream(icon)));

            GetApplicationLogoIconRequest get = Protocol(new GetApplicationLogoIconRequest());
            get.ApplicationNo = int.Parse(no);
            get.ApplicationID = "seqsetup-Scan to box";
            MemoryStream read = new MemoryStream();
            get.Send("127.0.0.1").CopyTo(read);
            Assert.Equal(icon, read.ToArray());

            DeleteIconRequest delete = Protocol(new DeleteIconRequest());
            delete.IconType = IconType.ApplicationLogo;
            delete.ApplicationNo = int.Parse(no);
            delete.ApplicationID = "seqsetup-Scan to box";
            Assert.True(delete.Send("127.0.0.1", "secret"));
            // After deletion the read returns null rather than throwing. The refusal is reported
            // through HasNackError on the request object.
            Assert.Null(get.Send("127.0.0.1"));
            Assert.True(get.HasNackError);
        }

        [Fact]
        public void TheManagerSetsGetsAndDeletesLanguageData()
        {
            MainControlManager main = Manager();
            // Language data is keyed by the "fr" language code, and the get and delete below use
            // the same code.
            ReqSetLanguageData set = new ReqSetLanguageData();
            set.SpecifiedLanguage = "fr";
            set.Screen = new SetLanguage.Screen { ID = "1", Message = "Numeriser", ShortMessage = "Scan" };
            Assert.Equal("1", main.SetLanguageData(set).TotalStatus);

            ResGetLanguageData read = new ResGetLanguageData();
            Assert.Equal("1", main.GetLanguageData(new ReqGetLanguageData("fr"), ref read).TotalStatus);
            Assert.Equal("Numeriser", read.Screen.Message);

            ReqDeleteLanguageData delete = new ReqDeleteLanguageData();
            delete.SpecifiedLanguage = "fr";
            Assert.Equal("1", main.DeleteLanguageData(delete).TotalStatus);
            read = new ResGetLanguageData();
            // Once deleted, the same language reads back with TotalStatus "2" instead of "1".
            Assert.Equal("2", main.GetLanguageData(new ReqGetLanguageData("fr"), ref read).TotalStatus);
        }

        [Fact]
        public void TheManagerSetsAndGetsACustomApplicationSetting()
        {
            MainControlManager main = Manager();
            // The set and the get both use Kind "1", so the read targets the same custom setting
            // that was written.
            ReqSetCustomApplicationSetting set = new ReqSetCustomApplicationSetting();
            set.Kind = "1";
            set.AppButton = new SetCustom.AppButton { Name = "Norrator" };
            Assert.Equal("1", main.SetCustomApplicationSetting(set).TotalStatus);

            ReqGetCustomApplicationSetting get = new ReqGetCustomApplicationSetting();
            get.Kind = "1";
            ResGetCustomApplicationSetting read = new ResGetCustomApplicationSetting();
            Assert.Equal("1", main.GetCustomApplicationSetting(get, ref read).TotalStatus);
            Assert.Equal("Norrator", read.AppButton.Name);
        }

        [Fact]
        public void MultiAppRegisterSetsAnAccountMapAndItsConfigurationOnEveryPrinter()
        {
            // A second printer is started only for this test, and the using block disposes it. The
            // class's printer is still disposed by Dispose.
            using (Printer second = new Printer())
            {
                second.Start();
                MfpInfoCollection printers = new MfpInfoCollection();
                foreach (Printer printer in new[] { m_Printer, second })
                {
                    printers.Add(new MfpInfo("127.0.0.1") { OpenAPIPort = printer.HttpPort, DeviceLoginUser = "admin", DeviceLoginPassword = "secret" });
                }
                // Application number 3 is the number both read-backs ask for as No "3". The punch
                // charge of 5 is the value checked on each printer.
                AccountMapSetting map = new AccountMapSetting(3, "seqsetup-map", DRADEVIO.OpenAPISDK.SequenceSetupLibrary.SpecialUserType.PublicOrAdmin);
                map.CopyMap.Enable = true;
                map.CopyMap.FinishUp.Punch = 5;
                AccountMapConfigurationSetting configuration = new AccountMapConfigurationSetting(3, "seqsetup-map", "EUR",
                    UnitSizeType.Metric, ScanSendCreditType.EachSession);

                // The register works at function version 4.12, the same version the per-printer
                // managers below use, and logs errors into this test's folder.
                MultiAppRegister register = new MultiAppRegister(SetupFunctionVersionType.v4_12, 2);
                register.InitLogSetting(LogLevel.Error, m_LogFolder);
                // Both the map and its configuration must come back as AllAck across the
                // two-printer collection before each printer is checked on its own.
                Assert.Equal(RegistrationResult.AllAck, register.SetAccountMap(map, printers));
                Assert.Equal(RegistrationResult.AllAck, register.SetAccountMapConfiguration(configuration, printers));

                foreach (Printer printer in new[] { m_Printer, second })
                {
                    // Each printer is read through its own manager, so a value that reached only
                    // one printer fails on the other.
                    MainControlManager main = Manager(printer);
                    ReqGetAccountMap get = new ReqGetAccountMap();
                    get.ApplicationRegistration = new GetMap.ApplicationRegistration { No = "3" };
                    get.SpecialUserType = "1";
                    ResGetAccountMap read = new ResGetAccountMap();
                    Assert.Equal("1", main.GetAccountMap(get, ref read).TotalStatus);
                    AccountMapSetting readMap = new AccountMapSetting();
                    readMap.Parse(read);
                    // Parse fills the setting from the response, and the punch charge reads back
                    // as the decimal 5.
                    Assert.Equal(5m, readMap.CopyMap.FinishUp.Punch);

                    ReqGetAccountMapConfiguration getConfiguration = new ReqGetAccountMapConfiguration();
                    getConfiguration.ApplicationRegistration = new GetMapConfiguration.ApplicationRegistration { No = "3" };
                    ResGetAccountMapConfiguration readConfiguration = new ResGetAccountMapConfiguration();
                    Assert.Equal("1", main.GetAccountMapConfiguration(getConfiguration, ref readConfiguration).TotalStatus);
                    // The configuration's currency unit must be the "EUR" given to the
                    // constructor.
                    Assert.Equal("EUR", readConfiguration.CurrencyUnit);
                }
            }
        }

        /// <summary>A self-signed certificate (CN=seqsetup-test, O=Backend, RSA 1024, valid for a hundred years), DER.</summary>
        private static readonly byte[] s_Certificate = Convert.FromBase64String(
            "MIICMjCCAZugAwIBAgIUX/l2XbCAj7IS0JGP1uodYo8OMwswDQYJKoZIhvcNAQELBQAwKjEWMBQGA1UEAwwNc2Vxc2V0dXAtdGVz" +
            "dDEQMA4GA1UECgwHQmFja2VuZDAgFw0yNjEyMTMxNzI2MDJaGA8yMTI2MTExOTE3MjYwMlowKjEWMBQGA1UEAwwNc2Vxc2V0dXAt" +
            "dGVzdDEQMA4GA1UECgwHQmFja2VuZDCBnzANBgkqhkiG9w0BAQEFAAOBjQAwgYkCgYEAxRfcpg0FE6BdQYOxCDUR4hKSAsLC5WVe" +
            "h8wb4YRH3Oxrsd8D69AC3mt41sSpFmHdNC0TRI90Ksd2Fspl0lgmLDhkIvVHpBWXGhvQdkWF3HFhoHwFKZEPUaU7ca1HJZqBCMDC" +
            "iIZylw/N3Rcn+pvT8qn4SK78Meq298lbP6fxrh0CAwEAAaNTMFEwHQYDVR0OBBYEFNt/OKr/74p803pLupL95wum7wtuMB8GA1Ud" +
            "IwQYMBaAFNt/OKr/74p803pLupL95wum7wtuMA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADgYEANimjK8BvPvA8medx" +
            "KdEMKr4KHBbSgoINvEibz2LoDr4dhOWTxa7i7AjaZY5aoSlldx/GnqcOoFHGsEi4oUSZuqWin47IJ5u1Y0BeTyTj51/EeUL6kmBJ" +
            "LaE41gmrLE3D4+KkX9f3HS62iu4un/tkVL4ctRdA10I2os+NdgvyHJs=");

        [Fact]
        public void FacadeRequestsSetListAndDeleteBrowserCertificates()
        {
            SetBrowserCertificateRequest set = Protocol(new SetBrowserCertificateRequest());
            // Send returns the certificate ID the printer assigned, which must be nonzero and is
            // reused to match the listing and to delete.
            long id = set.Send("127.0.0.1", "secret", new MemoryStream(s_Certificate));
            Assert.NotEqual(0, id);

            GetBrowserCertificateInfosRequest list = Protocol(new GetBrowserCertificateInfosRequest());
            // The listing must hold exactly this one certificate, under the ID returned above.
            BrowserCertificate listed = Assert.Single(list.Send("127.0.0.1", "secret").Cast<BrowserCertificate>());
            Assert.Equal(id, listed.CertificateID);
            // Removing colons and upper-casing makes the comparison pass whether the serial number
            // comes back with or without separators, in either letter case.
            Assert.Equal("5FF9765DB0808FB212D0918FD6EA1D628F0E330B", listed.SerialNumber.Replace(":", "").ToUpperInvariant());

            DeleteBrowserCertificateRequest delete = Protocol(new DeleteBrowserCertificateRequest());
            // The ID came back as a long, while the delete request takes a uint.
            delete.CertificateID = (uint)id;
            Assert.True(delete.Send("127.0.0.1", "secret"));
            // The same list request is sent again and must now return nothing.
            Assert.Empty(list.Send("127.0.0.1", "secret"));

            // The browser application certificate comes back as it was set.
            SetBrowserApplicationCertificateRequest setApplication = Protocol(new SetBrowserApplicationCertificateRequest());
            setApplication.ApplicationNo = 4;
            setApplication.ApplicationID = "seqsetup-browser";
            // The same certificate bytes are set for a browser application identified by number 4
            // and ID "seqsetup-browser". The get below uses the same pair.
            Assert.True(setApplication.Send("127.0.0.1", "secret", new MemoryStream(s_Certificate)));
            GetBrowserApplicationCertificateRequest getApplication = Protocol(new GetBrowserApplicationCertificateRequest());
            getApplication.ApplicationNo = 4;
            getApplication.ApplicationID = "seqsetup-browser";
            MemoryStream read = new MemoryStream();
            getApplication.Send("127.0.0.1", "secret").CopyTo(read);
            // The returned stream must match the sent bytes exactly.
            Assert.Equal(s_Certificate, read.ToArray());
        }

        [Fact]
        public void ExecuteConnectTestsAnAddressAndTheReportArrivesAsAnEvent()
        {
            // Binding to port 0 lets the OS pick a free loopback port. The listener is stopped at
            // once so the event manager can bind that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int eventPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            MainControlManager main = Manager();
            // Two managers share one printer: main sends ExecuteConnect, while events listens on
            // eventPort for the report the printer sends back.
            MainControlManager events = Manager(m_Printer, new ReceiveSetting { Port = eventPort, Timeout = 10000 });
            RptNotifyConnectionResultInfo report = null;
            ManualResetEvent reported = new ManualResetEvent(false);
            // The handler keeps the report and signals the wait handle. The test thread reads
            // report only after WaitOne succeeds.
            events.EventNotifyConnectionResultInfo += (sender, e) => { report = e.Report; reported.Set(); };
            // Receiving starts before the request is sent, so a report that arrives quickly is not
            // missed.
            events.StartReceiveEventControl();
            try
            {
                ReqExecuteConnect connect = new ReqExecuteConnect();
                connect.ConnectionPattern = new Connect.ConnectionPattern();
                connect.ConnectionPattern.ApplicationServerTesting = new Connect.ApplicationServerTesting();
                // The connection test targets the printer's own DeviceDescription URL, an address
                // that is reachable in the test.
                connect.ConnectionPattern.ApplicationServerTesting.PrimaryAddress = "http://127.0.0.1:" + m_Printer.HttpPort + "/OpenAPI/DeviceDescription/";
                connect.NotifyExecutionStatus = new Connect.NotifyExecutionStatus { NotificationSetting = "2" };
                connect.NotifyExecutionStatus.Addressinformation = new Connect.Addressinformation();
                // The notification goes to loopback on eventPort, the port the events manager is
                // listening on. NotificationSetting "2" is passed as it stands.
                connect.NotifyExecutionStatus.Addressinformation.HOST = new Connect.HOST { NotificationAddress = "127.0.0.1", Portnumber = eventPort.ToString() };
                ConnectRes.ResExecuteConnect result = new ConnectRes.ResExecuteConnect();
                Assert.Equal("1", main.ExecuteConnect(connect, ref result).TotalStatus);
                Assert.Equal("1", result.ConnectionResult.ApplicationServerTesting.PrimaryAddressCommunicationResult.CommunicationConfirmationResultInfo.FinalConnectionServerResult);

                // WaitOne takes milliseconds, so the report has up to ten seconds to arrive before
                // the test fails.
                Assert.True(reported.WaitOne(10000));
                Assert.Equal("1", report.DeviceInformation.TargetServerType);
                Assert.Equal("1", report.DeviceInformation.CommunicationConfirmationResultInfo.FinalConnectionServerResult);

                ResInterruptCommunicationCheck interrupted = new ResInterruptCommunicationCheck();
                // Interrupting the communication check after it finished is still expected to
                // answer "1".
                Assert.Equal("1", main.InterruptCommunicationCheck(new ReqInterruptCommunicationCheck(), ref interrupted).TotalStatus);
            }
            finally
            {
                // Stopping in finally releases the event port even when an assertion above throws.
                events.StopReceiveEventControl();
            }
        }

        [Fact]
        public void TheManagerUploadsListsAndDeletesDeviceContents()
        {
            // The folder must exist on the printer and belong to "seqsetup-app" before the manager
            // uploads into it.
            m_Printer.AddFolder("seqsetup", "seqsetup-app");
            MainControlManager main = Manager();
            // Content calls need this separate contents setting with the printer's port. The false
            // and 10000 arguments are passed as they stand.
            main.InitDeviceContentsSetting(new DeviceContentsSetting(m_Printer.HttpPort, false, 10000));

            // Three bytes are uploaded, which is why the listed Size must be 3. Content replies
            // carry a bool TotalStatus rather than a string.
            Assert.True(main.UploadContent("seqsetup-app", "seqsetup", "page.html", new MemoryStream(new byte[] { 60, 112, 62 })).TotalStatus);
            ContentsPropertyList list;
            uint freeSpace;
            string version;
            Assert.True(main.GetContentsList("seqsetup-app", "seqsetup", out list, out freeSpace, out version).TotalStatus);
            ContentsProperty listed = Assert.Single(list.Cast<ContentsProperty>());
            Assert.Equal("page.html", listed.Name);
            Assert.Equal(3, (int)listed.Size);

            // The delete takes a folder-qualified path, while the upload took folder and file name
            // separately. The printer's own folder listing confirms the file is gone.
            Assert.True(main.DeleteContent("seqsetup-app", "seqsetup/page.html").TotalStatus);
            Assert.Empty(m_Printer.FolderFiles("seqsetup"));
        }

        // Facade settings converted to their message classes and back
        [Fact]
        public void AFinishingChargeReadsBackTheSameAmountUnderACommaCulture()
        {
            // The thread's culture is saved, set to de-DE, where the decimal separator is a comma,
            // and restored in finally so later tests on this thread are unaffected.
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                FinishUpChargeSetting charge = new FinishUpChargeSetting();
                charge.OnePointStaple = 1.5M;
                FinishUpChargeSetting read = new FinishUpChargeSetting();
                // Converting to the finish-up account message and parsing it back under that
                // culture must give 1.5 again, not a value misread because of the separator.
                read.Parse(charge.ToFinishUpAccount());
                Assert.Equal(1.5M, read.OnePointStaple);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AChargeConfigurationConvertedBackReadsAsTheSameUnitAndScanCharge()
        {
            // The request is never sent. Its two ToGetChargeConfigurationSettingInfo overloads
            // convert info to the message and back, and both set fields must survive.
            GetChargeConfigurationSettingRequest request = new GetChargeConfigurationSettingRequest();
            ChargeConfigurationSettingInfo info = new ChargeConfigurationSettingInfo();
            info.PaperSizeUnit = PaperSizeUnitType.mm;
            info.ScanChargeType = ScanChargeType.DestinationWise;

            ChargeConfigurationSettingInfo read = request.ToGetChargeConfigurationSettingInfo(request.ToGetChargeConfigurationSettingInfo(info));
            Assert.Equal(PaperSizeUnitType.mm, read.PaperSizeUnit);
            Assert.Equal(ScanChargeType.DestinationWise, read.ScanChargeType);
        }

        [Fact]
        public void ABrowserApplicationWithoutHardKeysTakesTheHardKeysOfAReply()
        {
            PullPrintBrowserApplicationInfo reply = new PullPrintBrowserApplicationInfo();
            PullPrintBrowserApplicationInfo info = new PullPrintBrowserApplicationInfo();
            // The hard keys are cleared so that the only source they can come from is the reply's
            // detail setting.
            info.BrowserHardKey = null;

            // Reading a default reply's detail setting into info must fill BrowserHardKey.
            info.ToDetailSetting(reply.ToDetailSetting());
            Assert.NotNull(info.BrowserHardKey);
        }

        // A version's sequence handing on what its converters copied from the reply
        [Fact]
        public void AFunctionVersion42ManagerHandsOnTheCustomApplicationSettingsResult()
        {
            // A manager at function version 4.2, with the default major of "4", must still pass
            // the reply's Result through, with ResultInfo "1".
            MainControlManager main = Manager(m_Printer, minor: "2");

            ReqGetCustomApplicationSetting get = new ReqGetCustomApplicationSetting();
            get.Kind = "1";
            ResGetCustomApplicationSetting read = new ResGetCustomApplicationSetting();
            Assert.Equal("1", main.GetCustomApplicationSetting(get, ref read).TotalStatus);
            Assert.NotNull(read.Result);
            Assert.Equal("1", read.Result.ResultInfo);
        }

        // Read paths that must give back what the write path of the same class wrote
        [Fact]
        public void ACommonIconReadFromAnOverwriteRegistrationAsksToOverwriteItsNumber()
        {
            // The source message asks to allow overwriting of icon number "7".
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon source = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon();
            source.RegistrationType = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType();
            source.RegistrationType.Type = ((int)RegistrationTypeValue.AllowOverwrite).ToString();
            source.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon();
            source.Icon.No = "7";

            CommonIcon icon = new CommonIcon();
            // AutoNumbering starts true so the assertion below shows that reading an overwrite
            // registration turns it off.
            icon.AutoNumbering = true;
            icon.ToCommonIcon(source);
            Assert.False(icon.AutoNumbering);
            Assert.True(icon.AllowOverwrite);
            Assert.Equal(7, icon.IconNo);
            // Converting back must give the same registration type and icon number "7" that were
            // read.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon converted = icon.ToCommonIcon();
            Assert.Equal(((int)RegistrationTypeValue.AllowOverwrite).ToString(), converted.RegistrationType.Type);
            Assert.Equal("7", converted.Icon.No);
        }

        [Fact]
        public void ACommonIconReadFromADeniedOverwriteRegistrationKeepsOverwriteDenied()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon source = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon();
            source.RegistrationType = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType();
            source.RegistrationType.Type = ((int)RegistrationTypeValue.DeniedOverwrite).ToString();
            source.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon();
            source.Icon.No = "7";

            CommonIcon icon = new CommonIcon();
            // AllowOverwrite starts true so that reading a denied registration has to clear it,
            // and the converted message must carry DeniedOverwrite again.
            icon.AllowOverwrite = true;
            icon.ToCommonIcon(source);
            Assert.False(icon.AllowOverwrite);
            Assert.Equal(((int)RegistrationTypeValue.DeniedOverwrite).ToString(), icon.ToCommonIcon().RegistrationType.Type);
        }

        [Fact]
        public void ABrowserLauncherWithoutAStatusBarReadsBackItsToolBar()
        {
            BrowserLauncherApplicationInfo info = new BrowserLauncherApplicationInfo();
            // The two flags are set to opposite values, so a read that swapped or tied them would
            // fail one of the assertions.
            info.DisplayStatusBar = false;
            info.DisplayToolBar = true;

            BrowserLauncherApplicationInfo read = new BrowserLauncherApplicationInfo();
            read.ToDetailSetting(info.ToDetailSetting());
            Assert.False(read.DisplayStatusBar);
            Assert.True(read.DisplayToolBar);
        }

        [Fact]
        public void ABrowserApplicationWithoutAStartUrlReadsBackWithoutOne()
        {
            GeneralBrowserApplicationSetting setting = new GeneralBrowserApplicationSetting();
            // Only the timeout is set, so the URL must stay null after the round trip while the
            // timeout of 30 survives.
            setting.Browser.Timeout = 30;
            GeneralBrowserApplicationSetting parsed = new GeneralBrowserApplicationSetting();
            parsed.Parse(setting.ToDetailSetting());
            Assert.Null(parsed.Browser.Url);
            Assert.Equal(30, parsed.Browser.Timeout);
        }

        /// <summary>
        /// Builds a custom setting holding one date-and-time control with a UTC offset of 9 hours
        /// 30 minutes. Both the Info and the Setting round trips below use it.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting DueDateSetting()
        {
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl due = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl("1", "Due", "Due date");
            due.Year = 2027;
            due.Month = 3;
            due.Day = 9;
            due.Hour = 14;
            due.Minute = 45;
            due.UtcOffset = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.UtcOffset { Hour = 9, Minute = 30 };
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting custom = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting("Job");
            custom.ID = "1";
            custom.InputControls.Add(due);
            return custom;
        }

        /// <summary>
        /// Checks that exactly one control came back, that it is a DateAndTimeControl, and that its
        /// year, day, hour, minute and both parts of the offset are intact.
        /// </summary>
        private static void AssertDueDate(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting custom)
        {
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl due = Assert.IsType<DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.DateAndTimeControl>(Assert.Single(custom.InputControls));
            Assert.Equal(2027, due.Year);
            Assert.Equal(9, due.Day);
            Assert.Equal(14, due.Hour);
            Assert.Equal(45, due.Minute);
            Assert.NotNull(due.UtcOffset);
            Assert.Equal(9, due.UtcOffset.Hour);
            Assert.Equal(30, due.UtcOffset.Minute);
        }

        [Fact]
        public void ADateAndTimeControlReadsBackItsTimeOfDayAndTimeZone()
        {
            // The Info class round-trips through ToDetailSetting in both directions.
            ScanTypeSApplicationInfo info = new ScanTypeSApplicationInfo();
            info.StaticCustomSettingScreen.StaticCustomSettings.Add(DueDateSetting());
            ScanTypeSApplicationInfo read = new ScanTypeSApplicationInfo();
            read.ToDetailSetting(info.ToDetailSetting());
            AssertDueDate(Assert.Single(read.StaticCustomSettingScreen.StaticCustomSettings));

            // The Setting class round-trips through ToDetailSetting and Parse. It is given an FTP
            // image transfer before conversion.
            ScanTypeSApplicationSetting setting = new ScanTypeSApplicationSetting();
            setting.ImageTransfer = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.FtpImageTransferSetting();
            setting.StaticCustomSettingScreen.StaticCustomSettings.Add(DueDateSetting());
            ScanTypeSApplicationSetting parsed = new ScanTypeSApplicationSetting();
            parsed.Parse(setting.ToDetailSetting());
            AssertDueDate(Assert.Single(parsed.StaticCustomSettingScreen.StaticCustomSettings));
        }

        private static DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting PaperSetting()
        {
            // Three selections, with the first and third selected, so the read-back must keep both
            // the order and the mixed flags.
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl paper = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl("2", "Paper", "Paper sizes");
            paper.MultipleSelections.Add(new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection("1", "A4") { Selected = true });
            paper.MultipleSelections.Add(new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection("2", "A3"));
            paper.MultipleSelections.Add(new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.Selection("3", "Letter") { Selected = true });
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting custom = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting("Job");
            custom.ID = "1";
            custom.InputControls.Add(paper);
            return custom;
        }

        /// <summary>
        /// Compares names in order and the selected flags as true, false, true.
        /// </summary>
        private static void AssertPaperSelections(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting custom)
        {
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl paper = Assert.IsType<DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.StaticMultipleSelectionControl>(Assert.Single(custom.InputControls));
            Assert.Equal(new[] { "A4", "A3", "Letter" }, paper.MultipleSelections.Select(selection => selection.Name).ToArray());
            Assert.Equal(new[] { true, false, true }, paper.MultipleSelections.Select(selection => selection.Selected).ToArray());
        }

        [Fact]
        public void AStaticMultipleSelectionReadsBackWhichOptionsAreSelected()
        {
            // The same paper control goes through the Info class and then the Setting class, just
            // as the date control did.
            ScanTypeSApplicationInfo info = new ScanTypeSApplicationInfo();
            info.StaticCustomSettingScreen.StaticCustomSettings.Add(PaperSetting());
            ScanTypeSApplicationInfo read = new ScanTypeSApplicationInfo();
            read.ToDetailSetting(info.ToDetailSetting());
            AssertPaperSelections(Assert.Single(read.StaticCustomSettingScreen.StaticCustomSettings));

            ScanTypeSApplicationSetting setting = new ScanTypeSApplicationSetting();
            setting.ImageTransfer = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.FtpImageTransferSetting();
            setting.StaticCustomSettingScreen.StaticCustomSettings.Add(PaperSetting());
            ScanTypeSApplicationSetting parsed = new ScanTypeSApplicationSetting();
            parsed.Parse(setting.ToDetailSetting());
            AssertPaperSelections(Assert.Single(parsed.StaticCustomSettingScreen.StaticCustomSettings));
        }

        #region A manager set up to receive events, and the icon read at each function version

        [Fact]
        public void AManagerSetUpToReceiveEventsAlsoSendsRequests()
        {
            // As in the ExecuteConnect test, the OS supplies a free loopback port, which is
            // released before the manager is set up to receive on it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int eventPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // Although this manager is set up to receive events, it must still send device info,
            // login, logout and an application registration like a send-only manager.
            MainControlManager main = Manager(m_Printer, new ReceiveSetting { Port = eventPort, Timeout = 10000 });
            Assert.Equal("1", main.GetDeviceInfo().TotalStatus);
            Assert.Equal("1", main.Login().TotalStatus);
            Assert.True(main.IsLogin);
            Assert.Equal("1", main.Logout().TotalStatus);
            Assert.False(string.IsNullOrEmpty(Install(main, "Scan from an event manager")));

            // A receive-only setting, as SetupServer's, carries no device login and still sets up.
            MainControlManager listener = new MainControlManager("127.0.0.1");
            DeviceCommunicationSetting listen = new DeviceCommunicationSetting();
            listen.SendSetting = new SendSetting { Port = m_Printer.HttpPort, Timeout = 10000 };
            listen.ReceiveSetting = new ReceiveSetting { Port = eventPort, Timeout = 10000 };
            listen.FunctionVersionSetting = new FunctionVersionSetting();
            listen.FunctionVersionSetting.FunctionVersion = new FunctionVersion { ApplicationType = "6", Major = "4", Minor = "12", Special = "" };
            // This setting has no DeviceLoginSetting, and the two-argument initialisation with
            // null must still let it read device info.
            listener.InitDeviceCommunicationSetting(listen, null);
            Assert.Equal("1", listener.GetDeviceInfo().TotalStatus);
        }

        [Theory]
        [InlineData(SetupFunctionVersionType.v1_0)]
        [InlineData(SetupFunctionVersionType.v1_1)]
        [InlineData(SetupFunctionVersionType.v1_2)]
        [InlineData(SetupFunctionVersionType.v1_3)]
        [InlineData(SetupFunctionVersionType.v2_0)]
        [InlineData(SetupFunctionVersionType.v2_1)]
        [InlineData(SetupFunctionVersionType.v2_5)]
        [InlineData(SetupFunctionVersionType.v3_5)]
        [InlineData(SetupFunctionVersionType.v3_6)]
        [InlineData(SetupFunctionVersionType.v3_7)]
        [InlineData(SetupFunctionVersionType.v3_8)]
        [InlineData(SetupFunctionVersionType.v4_0)]
        [InlineData(SetupFunctionVersionType.v4_1)]
        [InlineData(SetupFunctionVersionType.v4_2)]
        [InlineData(SetupFunctionVersionType.v4_5)]
        [InlineData(SetupFunctionVersionType.v4_6)]
        [InlineData(SetupFunctionVersionType.v4_7)]
        [InlineData(SetupFunctionVersionType.v4_8)]
        [InlineData(SetupFunctionVersionType.v4_9)]
        [InlineData(SetupFunctionVersionType.v4_10)]
        [InlineData(SetupFunctionVersionType.v4_11)]
        [InlineData(SetupFunctionVersionType.v4_12)]
        public void AnIconReadAtEachFunctionVersionHandsOnTheReplysResult(SetupFunctionVersionType version)
        {
            // The application and its icon are set at 4.12 through a 4.12 manager and a Facade
            // request, so only the read below varies with the theory's version.
            string no = Install(Manager(), "Scan to icon");
            SetApplicationLogoIconRequest set = Protocol(new SetApplicationLogoIconRequest());
            set.ApplicationNo = int.Parse(no);
            set.ApplicationID = "seqsetup-Scan to icon";
            Assert.True(set.Send("127.0.0.1", "secret", new MemoryStream(new byte[] { 0x42, 0x4D, 1, 2 })));

            // This request is never sent. ToReqGetIcon only turns its number and ID into the
            // message the manager sends.
            GetApplicationLogoIconRequest get = new GetApplicationLogoIconRequest();
            get.ApplicationNo = int.Parse(no);
            get.ApplicationID = "seqsetup-Scan to icon";
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon read = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            // The enum name is turned into version strings: "v4_12" loses its "v" and splits into
            // "4" and "12", and "v1_0" gives major "1" and minor "0".
            string[] number = version.ToString().TrimStart('v').Split('_');
            // A manager at the case's version reads the icon. The reply's Result must be passed
            // through with ResultInfo "1" at every version.
            Assert.Equal("1", Manager(m_Printer, minor: number[1], major: number[0]).GetIcon(get.ToReqGetIcon(), ref read).TotalStatus);
            Assert.NotNull(read.Result);
            Assert.Equal("1", read.Result.ResultInfo);
        }

        #endregion
    }
}
