using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS;
using PrinterStandIn;
using Xunit;
using FunctionVersion = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion;
using Login = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtLoginNS;
using LoginRes = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtLoginNS;
using Logout = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtLogoutNS;
using LogoutRes = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtLogoutNS;
using SetApp = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetApplicationNS;
using SetAppRes = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetApplicationNS;
using ListApp = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetApplicationListNS;
using ListAppRes = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS;
using DeleteApp = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS;
using DeleteAppRes = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtDeleteApplicationNS;

namespace Backend.Tests
{
    /// <summary>
    /// 008 MessageSetup1_2Library: MainControlManager as the setup library's 1.2 sequence calls it, against the
    /// printer stand-in (SOAP over loopback HTTP).
    /// </summary>
    public class MessageSetup1_2Tests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class for every test, so each test gets its own Printer.
        /// </summary>
        private readonly Printer m_Printer = new Printer();
        private readonly MainControlManager m_Main;

        public MessageSetup1_2Tests()
        {
            m_Printer.Start();
            m_Main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1" });
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            // This is the port the printer took when it started, so Start must come before this
            // line.
            setting.SendSetting = new SendSetting { Port = m_Printer.HttpPort, Timeout = 10000 };
            setting.SendSetting.OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "1", Minor = "2" } };
            setting.FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = Version() };
            m_Main.InitDeviceCommunicationSetting(setting);
        }

        public void Dispose()
        {
            m_Printer.Dispose();
        }

        private static FunctionVersion Version()
        {
            return new FunctionVersion { ApplicationType = "1", Major = "1", Minor = "2", Special = "0" };
        }

        private ListAppRes.ApplicationRegistration[] ListApplications()
        {
            ListApp.AppReqExtGetApplicationList request = new ListApp.AppReqExtGetApplicationList();
            // The list request reuses the function version set up in the constructor.
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            ListAppRes.AppResExtGetApplicationList reply = new ListAppRes.AppResExtGetApplicationList();
            Assert.Equal("1", m_Main.AppReqExtGetApplicationList(request, ref reply).TotalStatus);
            // A printer with no applications returns no list at all; an empty array stands in for
            // it so callers can assert Empty.
            if (reply.ApplicationRegistrationList == null)
            {
                return new ListAppRes.ApplicationRegistration[0];
            }
            // ArraySize is a string and must equal the array's length.
            Assert.Equal(reply.ApplicationRegistrationList.ApplicationRegistration.Length.ToString(),
                         reply.ApplicationRegistrationList.ArraySize);
            return reply.ApplicationRegistrationList.ApplicationRegistration;
        }

        private StatusInfo Install(string authKey, ref SetAppRes.AppResExtSetApplication reply)
        {
            SetApp.AppReqExtSetApplication request = new SetApp.AppReqExtSetApplication();
            // Each install gets a fresh FunctionVersion. The name and ID are fixed, so tests match
            // entries by the No that the printer gives back.
            request.FunctionVersion = Version();
            request.OperatorInfo = new SetApp.OperatorInfo { AuthKey = authKey };
            request.ApplicationRegistration = new SetApp.ApplicationRegistration { Name = "Scan 1.2", ID = "008-test", FunctionVersion = Version() };
            return m_Main.AppReqExtSetApplication(request, ref reply);
        }

        [Fact]
        public void LogsInInstallsListsAndDeletesAnApplication()
        {
            Login.AppReqExtLogin login = new Login.AppReqExtLogin();
            login.FunctionVersion = Version();
            login.OperatorInfo = new Login.OperatorInfo { UserName = "admin", UserPassword = "secret" };
            login.DeviceLock = "false";
            LoginRes.AppResExtLogin loggedIn = new LoginRes.AppResExtLogin();
            Assert.Equal("1", m_Main.AppReqExtLogin(login, ref loggedIn).TotalStatus);
            string authKey = loggedIn.OperatorInfo.AuthKey;
            Assert.False(string.IsNullOrEmpty(authKey));

            SetAppRes.AppResExtSetApplication installed = new SetAppRes.AppResExtSetApplication();
            Assert.Equal("1", Install(authKey, ref installed).TotalStatus);
            // The registration No from the printer is the handle that list and delete use.
            string no = installed.ApplicationRegistration.No;

            ListAppRes.ApplicationRegistration listed = Assert.Single(ListApplications());
            Assert.Equal("Scan 1.2", listed.Name);
            Assert.Equal(no, listed.No);

            DeleteApp.AppReqExtDeleteApplication delete = new DeleteApp.AppReqExtDeleteApplication();
            delete.FunctionVersion = Version();
            delete.OperatorInfo = new DeleteApp.OperatorInfo { AuthKey = authKey };
            delete.ApplicationRegistration = new DeleteApp.ApplicationRegistration { No = no };
            DeleteAppRes.AppResExtDeleteApplication deleted = new DeleteAppRes.AppResExtDeleteApplication();
            // Delete identifies the application by its No alone, and afterwards the list is empty
            // again.
            Assert.Equal("1", m_Main.AppReqExtDeleteApplication(delete, ref deleted).TotalStatus);
            Assert.Empty(ListApplications());

            Logout.AppReqExtLogout logout = new Logout.AppReqExtLogout();
            logout.FunctionVersion = Version();
            logout.OperatorInfo = new Logout.OperatorInfo { AuthKey = authKey };
            LogoutRes.AppResExtLogout loggedOut = new LogoutRes.AppResExtLogout();
            Assert.Equal("1", m_Main.AppReqExtLogout(logout, ref loggedOut).TotalStatus);
        }

        [Fact]
        public void AFaultFromThePrinterComesBackAsTheErrorResult()
        {
            // A key the printer never issued: the printer answers with a SOAP fault.
            SetAppRes.AppResExtSetApplication reply = new SetAppRes.AppResExtSetApplication();
            StatusInfo status = Install("not-issued", ref reply);

            // The result is TotalStatus 2 with a single error entry that names the request, has
            // StatusID 2 and carries the fault; the reply gets no registration.
            Assert.Equal("2", status.TotalStatus);
            StatusErrorInfo error = Assert.Single(status.ErrorInfoList.StatusErrorInfo);
            Assert.Equal("AppReqExtSetApplication", error.ProcessName);
            Assert.Equal("2", error.StatusID);
            Assert.NotNull(error.Fault);
            Assert.Null(reply.ApplicationRegistration);
        }
    }
}
