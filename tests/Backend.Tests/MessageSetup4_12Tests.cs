using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.StatusInfoNS;
using PrinterStandIn;
using Xunit;
using FunctionVersion = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion;
using Login = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLoginNS;
using LoginRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtLoginNS;
using Logout = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLogoutNS;
using LogoutRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtLogoutNS;
using SetApp = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetApplicationNS;
using SetAppRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetApplicationNS;
using ListApp = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetApplicationListNS;
using ListAppRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS;
using DeleteApp = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteApplicationNS;
using DeleteAppRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtDeleteApplicationNS;
using Interrupt = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtInterruptCommunicationCheckNS;
using InterruptRes = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtInterruptCommunicationCheckNS;

namespace Backend.Tests
{
    /// <summary>
    /// 020 MessageSetup4_12Library: MainControlManager as the setup library's 4.12 sequence calls it, against the
    /// printer stand-in (SOAP over loopback HTTP).
    /// </summary>
    public class MessageSetup4_12Tests : IDisposable
    {
        private readonly Printer m_Printer = new Printer();
        private readonly MainControlManager m_Main;

        public MessageSetup4_12Tests()
        {
            // Started first so that its HttpPort can be read for the send setting just below.
            m_Printer.Start();
            m_Main = new MainControlManager(new AddressInfo { IPAddress = "127.0.0.1" });
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting { Port = m_Printer.HttpPort, Timeout = 10000 };
            // Protocol version 4.12, given as the strings "4" and "12".
            setting.SendSetting.OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "4", Minor = "12" } };
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = Version();
            // The setting must be in place before any AppReq call is made.
            m_Main.InitDeviceCommunicationSetting(setting);
        }

        public void Dispose()
        {
            m_Main.Dispose();
            m_Printer.Dispose();
        }

        /// <summary>
        /// Returns a new function version each call: application type "1", 4.12, special "0".
        /// </summary>
        private static FunctionVersion Version()
        {
            return new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "12", Special = "0" };
        }

        /// <summary>
        /// Logs in, asserts TotalStatus "1" and returns the issued auth key. It leaves checking
        /// that the key is non-empty to the caller.
        /// </summary>
        private string LogIn()
        {
            Login.AppReqExtLogin request = new Login.AppReqExtLogin();
            request.FunctionVersion = Version();
            request.OperatorInfo = new Login.OperatorInfo { UserName = "admin", UserPassword = "secret" };
            request.DeviceLock = "false";
            LoginRes.AppResExtLogin reply = new LoginRes.AppResExtLogin();
            Assert.Equal("1", m_Main.AppReqExtLogin(request, ref reply).TotalStatus);
            return reply.OperatorInfo.AuthKey;
        }

        /// <summary>
        /// Same pattern as the setup round's list: a status of "1" is required, no list means an
        /// empty array, and ArraySize must equal the array length as a string.
        /// </summary>
        private ListAppRes.ApplicationRegistration[] ListApplications()
        {
            ListApp.AppReqExtGetApplicationList request = new ListApp.AppReqExtGetApplicationList();
            request.FunctionVersion = Version();
            ListAppRes.AppResExtGetApplicationList reply = new ListAppRes.AppResExtGetApplicationList();
            Assert.Equal("1", m_Main.AppReqExtGetApplicationList(request, ref reply).TotalStatus);
            // No list in the reply: nothing is installed.
            if (reply.ApplicationRegistrationList == null)
            {
                return new ListAppRes.ApplicationRegistration[0];
            }
            Assert.Equal(reply.ApplicationRegistrationList.ApplicationRegistration.Length.ToString(),
                         reply.ApplicationRegistrationList.ArraySize);
            return reply.ApplicationRegistrationList.ApplicationRegistration;
        }

        /// <summary>
        /// Installs under the given key, with the name also used to build the SolutionKey. For
        /// "Scan to folder" the SolutionKey is "key-Scan to folder".
        /// </summary>
        private StatusInfo Install(string authKey, string name, ref SetAppRes.AppResExtSetApplication reply)
        {
            SetApp.AppReqExtSetApplication request = new SetApp.AppReqExtSetApplication();
            request.FunctionVersion = Version();
            request.OperatorInfo = new SetApp.OperatorInfo { AuthKey = authKey };
            request.ApplicationRegistration = new SetApp.ApplicationRegistration { Name = name, ID = "020-test", FunctionVersion = Version() };
            request.SolutionKey = "key-" + name;
            return m_Main.AppReqExtSetApplication(request, ref reply);
        }

        /// <summary>
        /// Login, install, list, delete and logout in that order, with the auth key and the
        /// returned registration number carried between steps.
        /// </summary>
        [Fact]
        public void LogsInInstallsListsAndDeletesAnApplication()
        {
            string authKey = LogIn();
            Assert.False(string.IsNullOrEmpty(authKey));

            SetAppRes.AppResExtSetApplication installed = new SetAppRes.AppResExtSetApplication();
            Assert.Equal("1", Install(authKey, "Scan to folder", ref installed).TotalStatus);
            string no = installed.ApplicationRegistration.No;

            ListAppRes.ApplicationRegistration[] listed = ListApplications();
            Assert.Single(listed);
            Assert.Equal("Scan to folder", listed[0].Name);
            Assert.Equal(no, listed[0].No);

            DeleteApp.AppReqExtDeleteApplication delete = new DeleteApp.AppReqExtDeleteApplication();
            delete.FunctionVersion = Version();
            delete.OperatorInfo = new DeleteApp.OperatorInfo { AuthKey = authKey };
            delete.ApplicationRegistration = new DeleteApp.ApplicationRegistration { No = no };
            DeleteAppRes.AppResExtDeleteApplication deleted = new DeleteAppRes.AppResExtDeleteApplication();
            // Delete names its target only by the number install returned.
            Assert.Equal("1", m_Main.AppReqExtDeleteApplication(delete, ref deleted).TotalStatus);
            // An empty list afterwards shows the delete removed the entry rather than only
            // answering success.
            Assert.Empty(ListApplications());

            Logout.AppReqExtLogout logout = new Logout.AppReqExtLogout();
            logout.FunctionVersion = Version();
            logout.OperatorInfo = new Logout.OperatorInfo { AuthKey = authKey };
            LogoutRes.AppResExtLogout loggedOut = new LogoutRes.AppResExtLogout();
            Assert.Equal("1", m_Main.AppReqExtLogout(logout, ref loggedOut).TotalStatus);
        }

        /// <summary>
        /// There is no login here, so the key passed to install was never issued.
        /// </summary>
        [Fact]
        public void AFaultFromThePrinterComesBackAsTheErrorResult()
        {
            // A key the printer never issued: the printer answers with a SOAP fault.
            SetAppRes.AppResExtSetApplication reply = new SetAppRes.AppResExtSetApplication();
            // The call returns a status instead of throwing, even though the printer answered with
            // a fault.
            StatusInfo status = Install("not-issued", "Scan to mail", ref reply);

            // A TotalStatus of "2" is the error result, in contrast to "1" for success.
            Assert.Equal("2", status.TotalStatus);
            // Exactly one error entry is expected. It names the failing message in ProcessName,
            // carries StatusID "2" and has the fault object attached.
            StatusErrorInfo error = Assert.Single(status.ErrorInfoList.StatusErrorInfo);
            Assert.Equal("AppReqExtSetApplication", error.ProcessName);
            Assert.Equal("2", error.StatusID);
            Assert.NotNull(error.Fault);
            // The reply's registration stays null, and the list afterwards shows nothing was
            // installed.
            Assert.Null(reply.ApplicationRegistration);
            Assert.Empty(ListApplications());
        }

        [Fact]
        public void AMessageTheRequestedFunctionVersionLacksIsAFault()
        {
            // InterruptCommunicationCheck came with function version 4.10: the printer answers it for 4.10, not for 4.9.
            Interrupt.AppReqExtInterruptCommunicationCheck request = new Interrupt.AppReqExtInterruptCommunicationCheck();
            request.FunctionVersion = new FunctionVersion { ApplicationType = "1", Major = "4", Minor = "10", Special = "0" };
            InterruptRes.AppResExtInterruptCommunicationCheck reply = new InterruptRes.AppResExtInterruptCommunicationCheck();
            Assert.Equal("1", m_Main.AppReqExtInterruptCommunicationCheck(request, ref reply).TotalStatus);

            // The same request object is changed in place to 4.9 and sent again, reusing the same
            // reply object too.
            request.FunctionVersion.Minor = "9";
            StatusInfo status = m_Main.AppReqExtInterruptCommunicationCheck(request, ref reply);
            Assert.Equal("2", status.TotalStatus);
            StatusErrorInfo error = Assert.Single(status.ErrorInfoList.StatusErrorInfo);
            Assert.Equal("2", error.StatusID);
            Assert.NotNull(error.Fault);
        }
    }
}
