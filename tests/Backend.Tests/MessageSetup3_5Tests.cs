using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.StatusInfoNS;
using PrinterStandIn;
using Xunit;
using Login = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLoginNS;
using LoginRes = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLoginNS;
using SetApp = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetApplicationNS;
using SetAppRes = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetApplicationNS;
using ListReq = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetApplicationListNS;
using ListRes = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS;
using DelApp = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtDeleteApplicationNS;
using DelAppRes = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtDeleteApplicationNS;
using LogoutReq = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLogoutNS;
using LogoutRes = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLogoutNS;

namespace Backend.Tests
{
    /// <summary>006: the 3.5 message library's MainControlManager against the printer stand-in.</summary>
    public class MessageSetup3_5Tests
    {
        private static MainControlManager Manager(int port)
        {
            MainControlManager main = new MainControlManager(new AddressInfo("127.0.0.1", null));
            DeviceCommunicationSetting setting = new DeviceCommunicationSetting();
            setting.SendSetting = new SendSetting();
            setting.SendSetting.Port = port;
            setting.SendSetting.Timeout = 10000;
            setting.SendSetting.OpenAPIVersion = new OpenAPIVersion();
            setting.SendSetting.OpenAPIVersion.ProtocolVersion = new ProtocolVersion();
            setting.SendSetting.OpenAPIVersion.ProtocolVersion.Major = "1";
            // The protocol version is 1.0 here, while the function version is 3.5; the two are set
            // separately.
            setting.SendSetting.OpenAPIVersion.ProtocolVersion.Minor = "0";
            setting.FunctionVersionSetting = new FunctionVersionSetting();
            setting.FunctionVersionSetting.FunctionVersion = Version();
            main.InitDeviceCommunicationSetting(setting);
            return main;
        }

        private static FunctionVersion Version()
        {
            // ApplicationType is 1, major 3 and minor 5; Special is left unset, unlike in the 1.2
            // tests.
            FunctionVersion version = new FunctionVersion();
            version.ApplicationType = "1";
            version.Major = "3";
            version.Minor = "5";
            return version;
        }

        private static string LogIn(MainControlManager main)
        {
            Login.AppReqExtLogin login = new Login.AppReqExtLogin();
            login.FunctionVersion = Version();
            login.OperatorInfo = new Login.OperatorInfo();
            login.OperatorInfo.UserName = "admin35";
            login.OperatorInfo.UserPassword = "secret";
            login.DeviceLock = "false";
            LoginRes.AppResExtLogin loginRes = new LoginRes.AppResExtLogin();
            // Login must succeed and return a non-empty AuthKey, or the calling test stops here.
            Assert.Equal("1", main.AppReqExtLogin(login, ref loginRes).TotalStatus);
            Assert.False(string.IsNullOrEmpty(loginRes.OperatorInfo.AuthKey));
            return loginRes.OperatorInfo.AuthKey;
        }

        private static DelApp.AppReqExtDeleteApplication Delete(string authKey, string no)
        {
            // A fresh request is built on each call, so the same No can be sent twice.
            DelApp.AppReqExtDeleteApplication delete = new DelApp.AppReqExtDeleteApplication();
            delete.FunctionVersion = Version();
            delete.OperatorInfo = new DelApp.OperatorInfo();
            delete.OperatorInfo.AuthKey = authKey;
            delete.ApplicationRegistration = new DelApp.ApplicationRegistration();
            delete.ApplicationRegistration.No = no;
            return delete;
        }

        [Fact]
        public void LoginInstallListAndDeleteAnApplication()
        {
            // The using block disposes the printer at the end, even when an assertion fails.
            using (Printer printer = new Printer())
            {
                printer.Start();
                MainControlManager main = Manager(printer.HttpPort);
                string authKey = LogIn(main);

                SetApp.AppReqExtSetApplication set = new SetApp.AppReqExtSetApplication();
                set.FunctionVersion = Version();
                set.OperatorInfo = new SetApp.OperatorInfo();
                set.OperatorInfo.AuthKey = authKey;
                set.ApplicationRegistration = new SetApp.ApplicationRegistration();
                set.ApplicationRegistration.Name = "Scan3_5";
                set.ApplicationRegistration.ID = "app35";
                SetAppRes.AppResExtSetApplication setRes = new SetAppRes.AppResExtSetApplication();
                Assert.Equal("1", main.AppReqExtSetApplication(set, ref setRes).TotalStatus);
                // The No assigned by the printer links the install to the listed entry and to both
                // deletes.
                string no = setRes.ApplicationRegistration.No;

                ListReq.AppReqExtGetApplicationList list = new ListReq.AppReqExtGetApplicationList();
                list.FunctionVersion = Version();
                ListRes.AppResExtGetApplicationList listRes = new ListRes.AppResExtGetApplicationList();
                Assert.Equal("1", main.AppReqExtGetApplicationList(list, ref listRes).TotalStatus);
                // Exactly one application is listed, going by both ArraySize and the array itself.
                Assert.Equal("1", listRes.ApplicationRegistrationList.ArraySize);
                ListRes.ApplicationRegistration listed = Assert.Single(listRes.ApplicationRegistrationList.ApplicationRegistration);
                Assert.Equal("Scan3_5", listed.Name);
                Assert.Equal(no, listed.No);

                DelAppRes.AppResExtDeleteApplication deleteRes = new DelAppRes.AppResExtDeleteApplication();
                // The first delete of this No succeeds.
                Assert.Equal("1", main.AppReqExtDeleteApplication(Delete(authKey, no), ref deleteRes).TotalStatus);

                // A second delete of the same No is refused by the printer: an error result, not a fault.
                StatusInfo again = main.AppReqExtDeleteApplication(Delete(authKey, no), ref deleteRes);
                Assert.Equal("2", again.TotalStatus);
                StatusErrorInfo error = Assert.Single(again.ErrorInfoList.StatusErrorInfo);
                // StatusID 1 with ResultInfo 2 marks a refusal that the printer reported as a
                // result rather than as a fault.
                Assert.Equal("1", error.StatusID);
                Assert.Equal("2", error.Result.ResultInfo);
            }
        }

        /// <summary>A SOAP fault from the printer (here: an AuthKey that a logout took back) comes back as status 2 with the fault.</summary>
        [Fact]
        public void SoapFaultComesBackAsTheFaultStatus()
        {
            using (Printer printer = new Printer())
            {
                printer.Start();
                MainControlManager main = Manager(printer.HttpPort);
                string authKey = LogIn(main);
                LogoutReq.AppReqExtLogout logout = new LogoutReq.AppReqExtLogout();
                logout.FunctionVersion = Version();
                logout.OperatorInfo = new LogoutReq.OperatorInfo();
                logout.OperatorInfo.AuthKey = authKey;
                LogoutRes.AppResExtLogout logoutRes = new LogoutRes.AppResExtLogout();
                // The logout succeeds, after which the AuthKey is no longer valid.
                Assert.Equal("1", main.AppReqExtLogout(logout, ref logoutRes).TotalStatus);

                DelAppRes.AppResExtDeleteApplication deleteRes = new DelAppRes.AppResExtDeleteApplication();
                // No "1" was never installed; the fault text asserted below names the key.
                StatusInfo status = main.AppReqExtDeleteApplication(Delete(authKey, "1"), ref deleteRes);
                Assert.Equal("2", status.TotalStatus);
                StatusErrorInfo error = Assert.Single(status.ErrorInfoList.StatusErrorInfo);
                Assert.Equal("AppReqExtDeleteApplication", error.ProcessName);
                Assert.Equal("2", error.StatusID);
                Assert.Equal("Invalid AuthKey", error.Fault.faultstring);
                // A fault leaves the reply's Result unset.
                Assert.Null(deleteRes.Result);
            }
        }
    }
}
