using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using PrinterStandIn;
using Xunit;
using FunctionVersion = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace Backend.Tests
{
    /// <summary>
    /// 021 MainReceiveManager: the printer stand-in posts DevReq/DevRpt messages to the port the SDK listens on; they
    /// are routed by port, address, message name and function version.
    /// </summary>
    public class ReceiveMessageTests : IDisposable
    {
        private readonly Printer m_Printer = new Printer();
        /// <summary>
        /// This is the shared singleton instance. Whatever a test registers on it stays there
        /// unless the test removes it, so every registration here is undone in finally or in
        /// Dispose.
        /// </summary>
        private readonly MainReceiveManager m_Main = MainReceiveManagerSingleton.GetInstance();
        private readonly ReceiveSetting m_Setting = new ReceiveSetting();
        /// <summary>
        /// These are the two message names and types passed both to SetDevReqCallBack and to
        /// DeleteDevReqCallBack, so both calls see the same set.
        /// </summary>
        private readonly MessageInfo[] m_Messages;

        public ReceiveMessageTests()
        {
            m_Printer.Start();
            // The port is picked at run time, and the setting carries it into both the listener
            // and the ReceiveEventInfo entries.
            m_Setting.Port = (ushort)FreePort();
            m_Setting.Timeout = 5000;
            m_Setting.KeepAliveTimeout = 5000;
            // One message of each kind: a request, which expects a reply, and a report.
            m_Messages = new[]
            {
                new MessageInfo { MessageName = "DevReqExtStandInQuery", MessageType = MessageInfo.enumMessageType.DevReq },
                new MessageInfo { MessageName = "DevRptExtStandInNotice", MessageType = MessageInfo.enumMessageType.DevRpt },
            };
            // Registers the any-device address on this port for both messages; the last argument
            // is passed as null.
            m_Main.SetDevReqCallBack(DevReqManager_ANY, m_Setting, m_Messages, null);
        }

        /// <summary>
        /// This value is used both as the device address given to SetDevReqCallBack and as the
        /// Address of handlers that should match any sender.
        /// </summary>
        private const string DevReqManager_ANY = "_@_ANY_DEVICE_@_";

        public void Dispose()
        {
            // Removes the registration using the same address, setting and messages the
            // constructor passed.
            m_Main.DeleteDevReqCallBack(DevReqManager_ANY, m_Setting, m_Messages);
            m_Printer.Dispose();
        }

        /// <summary>
        /// Binding to port 0 lets the operating system choose an unused port; the listener is
        /// stopped at once and only the number is kept.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Builds function version application type "1", the given major, minor "0" and special
        /// "0".
        /// </summary>
        private static FunctionVersion Version(string major)
        {
            return new FunctionVersion { ApplicationType = "1", Major = major, Minor = "0", Special = "0" };
        }

        /// <summary>
        /// Adds a handler entry for one address, message and function version on this test's port.
        /// The entry is returned so the caller can remove the same object later; SetEvent has to
        /// report true.
        /// </summary>
        private ReceiveEventInfo Register(string address, string message, FunctionVersion version, object handler)
        {
            ReceiveEventInfo info = new ReceiveEventInfo
            {
                Address = address,
                ListenPort = m_Setting.Port,
                MessageName = message,
                FunctionVersion = version,
                Event = handler,
            };
            Assert.True(m_Main.ReceiveEventInfoList.SetEvent(info));
            return info;
        }

        /// <summary>
        /// Posts the named message to this test's port with function version "1".major."0"."0" and
        /// the fixed body &lt;Query&gt;q1&lt;/Query&gt;. It returns the reply body and puts the
        /// status line in status.
        /// </summary>
        private string Post(string message, string major, out string status)
        {
            return m_Printer.PostDeviceMessage(new IPEndPoint(IPAddress.Loopback, m_Setting.Port), message, "1", major, "0", "0",
                "<Query>q1</Query>", out status);
        }

        /// <summary>
        /// Two handlers match the same message and version, one for any device and one for
        /// 127.0.0.1. The reply "a1" shows the handler for the sender's own address wins over the
        /// any-device one.
        /// </summary>
        [Fact]
        public void DevReqGoesToTheHandlerForItsAddressAndVersionAndItsReplyGoesBack()
        {
            string seenAt = null, seenMessage = null;
            ReceiveEventInfo any = Register(DevReqManager_ANY, "DevReqExtStandInQuery", Version("1"),
                new DevReqMessageEventHandler((s, e) => { e.Response.Message = "<DevResExtStandInQuery xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><Answer>any</Answer></DevResExtStandInQuery>"; }));
            ReceiveEventInfo own = Register("127.0.0.1", "DevReqExtStandInQuery", Version("1"),
                new DevReqMessageEventHandler((s, e) =>
                {
                    seenAt = e.IPAddress;
                    seenMessage = e.Request.Message;
                    e.Response.Message = "<DevResExtStandInQuery xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\"><Answer>a1</Answer></DevResExtStandInQuery>";
                }));
            try
            {
                string status;
                string reply = Post("DevReqExtStandInQuery", "1", out status);
                // The spaces around 200 match the status code inside the status line, not digits
                // inside some other number.
                Assert.Contains(" 200 ", status);
                Assert.Contains(">a1</Answer>", reply);
                Assert.Equal("127.0.0.1", seenAt);
                Assert.Contains("<Query>q1</Query>", seenMessage);
            }
            finally
            {
                // Both handlers are removed whether or not the asserts passed, so they can't catch
                // messages in later tests.
                m_Main.ReceiveEventInfoList.RemoveEvent(own);
                m_Main.ReceiveEventInfoList.RemoveEvent(any);
            }
        }

        [Fact]
        public void DevRptIsReportedToItsHandler()
        {
            // The test waits for the report handler on this event for up to 5000 ms rather than
            // assuming it ran before Post returned.
            ManualResetEvent got = new ManualResetEvent(false);
            string report = null;
            ReceiveEventInfo info = Register(DevReqManager_ANY, "DevRptExtStandInNotice", Version("1"),
                new DevRptMessageEventHandler((s, e) => { report = e.Report.Message; got.Set(); }));
            try
            {
                string status;
                Post("DevRptExtStandInNotice", "1", out status);
                Assert.True(got.WaitOne(5000));
                Assert.Contains("<Query>q1</Query>", report);
            }
            finally
            {
                m_Main.ReceiveEventInfoList.RemoveEvent(info);
            }
        }

        [Fact]
        public void RequestWithNoHandlerForItsVersionGetsTheUnknownMessageReply()
        {
            // The handler is registered only for major version 1, while the post below uses major
            // 2.
            ReceiveEventInfo info = Register(DevReqManager_ANY, "DevReqExtStandInQuery", Version("1"),
                new DevReqMessageEventHandler((s, e) => { e.Response.Message = "<never/>"; }));
            try
            {
                string status;
                // With no handler for version 2, the manager answers on its own and the handler's
                // "<never/>" is not used.
                string reply = Post("DevReqExtStandInQuery", "2", out status);
                Assert.Contains(":DevResExtStandInQuery ", reply);
                Assert.Contains("<Major>2</Major>", reply);
                // The generated reply echoes the request's major version and reports ResultInfo 2
                // with error code 5, described as UnknownMessage.
                Assert.Contains("<ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>UnknownMessage</Description>", reply);
            }
            finally
            {
                m_Main.ReceiveEventInfoList.RemoveEvent(info);
            }
        }

        // A named method: the reply names the handler's method, and a lambda's compiler-made name would not be XML text.
        private static void FailingHandler(object sender, DevRequestEventArgs e)
        {
            // This message text is expected to appear in the Description of the reply.
            throw new InvalidOperationException("handler broke");
        }

        /// <summary>
        /// A handler that throws still produces a reply, with ResultInfo 2 and code 5. The
        /// Description holds the exception message and the handler's method name; the doubled
        /// backslashes in the C# literals stand for single backslashes in the reply.
        /// </summary>
        [Fact]
        public void HandlerFailureGetsTheApplicationExceptionReply()
        {
            ReceiveEventInfo info = Register(DevReqManager_ANY, "DevReqExtStandInQuery", Version("1"),
                new DevReqMessageEventHandler(FailingHandler));
            try
            {
                string status;
                string reply = Post("DevReqExtStandInQuery", "1", out status);
                Assert.Contains("<ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>Application exception occurred:\\Message: handler broke", reply);
                Assert.Contains("\\Name   : FailingHandler</Description>", reply);
            }
            finally
            {
                m_Main.ReceiveEventInfoList.RemoveEvent(info);
            }
        }

        [Fact]
        public void DeletedCallbackNoLongerRoutesRequests()
        {
            // If the handler ever runs, this flag records it.
            bool called = false;
            ReceiveEventInfo info = Register(DevReqManager_ANY, "DevReqExtStandInQuery", Version("1"),
                new DevReqMessageEventHandler((s, e) => { called = true; }));
            try
            {
                // The listening registration is deleted while the handler entry is still in the
                // list.
                m_Main.DeleteDevReqCallBack(DevReqManager_ANY, m_Setting, m_Messages);
                // Starts as null, so the assert message below is empty whenever the post never got
                // a status line.
                string status = null;
                try
                {
                    // With the callback gone, the post may fail to connect or have its connection
                    // dropped. Either outcome is accepted, as is a reply.
                    Post("DevReqExtStandInQuery", "1", out status);
                }
                catch (SocketException)
                {
                    // nothing listens on the port any more
                }
                catch (System.IO.IOException)
                {
                    // or the listener dropped the connection
                }
                // The only requirement is that the handler never ran. The status line, if any,
                // serves as the failure message.
                Assert.False(called, status);
            }
            finally
            {
                m_Main.ReceiveEventInfoList.RemoveEvent(info);
            }
        }
    }
}
