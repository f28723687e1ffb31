/*
 * Runs the SequenceCommonLibrary discovery, device description and AES decryption APIs against a
 * local Printer that each test's constructor starts and Dispose stops. The static Search helper
 * starts a SearchDeviceManager search, gathers every device its event reports until the end flag,
 * and is used by both test classes. SNMP tests aim at the printer's SNMP port and community on
 * loopback. The SSDP class instead rewrites the static DiscoverySetting address and port, keeps
 * the earlier values in fields and restores them in Dispose, which is why it belongs to a
 * collection that runs alone. Refusals are checked both as returned error codes and as a thrown
 * SDKLibraryException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResAESDecryptDataNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using PrinterStandIn;
using Xunit;
using DeviceDescriptionData = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription;

namespace Backend.Tests
{
    /// <summary>007 SequenceCommon: discovery, device description and decryption against the printer stand-in.</summary>
    public class SequenceCommonTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own started printer.
        /// </summary>
        private readonly Printer m_Printer = new Printer();

        public SequenceCommonTests()
        {
            m_Printer.Start();
        }

        public void Dispose()
        {
            m_Printer.Dispose();
        }

        /// <summary>Runs one search and collects what EventSearchDevice reports until the end event.</summary>
        internal static List<SearchDeviceInfo> Search(SearchDeviceSetting setting)
        {
            // A fresh manager and a fresh result list for each call.
            SearchDeviceManager manager = new SearchDeviceManager();
            List<SearchDeviceInfo> found = new List<SearchDeviceInfo>();
            ManualResetEvent ended = new ManualResetEvent(false);
            // Events may arrive on other threads, so additions are locked; the end event only
            // signals the wait and is not added to the list.
            manager.EventSearchDevice += (s, e) =>
            {
                if (e.EndFlg) ended.Set();
                else lock (found) found.Add(e.SearchDeviceInfo);
            };
            // The status only tells whether the search started; devices come through the event, so
            // the helper then waits for the end flag.
            ResultStatus status = manager.SearchDevice(setting);
            Assert.Equal(EnumResultStatus.Succeed, status.ResultStatusInfo);
            // Waits up to 20 seconds, so a search that never ends fails the test instead of
            // hanging it.
            Assert.True(ended.WaitOne(20000), "no end event");
            return found;
        }

        private SearchDeviceSetting SnmpSetting()
        {
            SearchDeviceSetting setting = new SearchDeviceSetting();
            setting.Protocol = EnumProtocol.SNMP;
            setting.SnmpSetting = new SnmpSetting();
            // Aims at the port the printer actually listens on.
            setting.SnmpSetting.Port = (ushort)m_Printer.SnmpPort;
            // With no retries, a missed answer is not sent again, so the search finishes within
            // the configured times.
            setting.SnmpSetting.RetryCount = 0;
            setting.SnmpSetting.SessionTime = 900; // Snmp waits 900 ms for answers and for each GET
            setting.SnmpSetting.SnmpVerison = 1;
            setting.SnmpSetting.Verison1Setting = new Verison1Setting();
            setting.SnmpSetting.Verison1Setting.Community = m_Printer.Community;
            return setting;
        }

        [Fact]
        public void SnmpBroadcastSearchReportsThePrinterWithItsMacAddress()
        {
            SearchDeviceSetting setting = SnmpSetting();
            // SearchType 1 goes with BroadcastSetting; the loopback address is the only broadcast
            // target here.
            setting.SnmpSetting.SearchType = 1;
            setting.SnmpSetting.BroadcastSetting = new BroadcastSetting();
            setting.SnmpSetting.BroadcastSetting.BroadcastList = new[] { "127.0.0.1" };
            setting.SnmpSetting.BroadcastSetting.BroadCastTime = 1500;

            SearchDeviceInfo device = Assert.Single(Search(setting));
            Assert.Equal("127.0.0.1", device.IPAddress);
            // SNMP reports the MAC as twelve hex digits without separators; the UPnP and
            // description paths below give other formats.
            Assert.Equal("0011AABBCCDD", device.MacAddress);
        }

        [Fact]
        public void SnmpPingSearchReportsThePrinterInTheRange()
        {
            SearchDeviceSetting setting = SnmpSetting();
            // SearchType 2 goes with PingSetting and scans from StartIPAddress to EndIPAddress,
            // which here is a single address.
            setting.SnmpSetting.SearchType = 2;
            setting.SnmpSetting.PingSetting = new PingSetting();
            setting.SnmpSetting.PingSetting.StartIPAddress = "127.0.0.1";
            setting.SnmpSetting.PingSetting.EndIPAddress = "127.0.0.1";

            SearchDeviceInfo device = Assert.Single(Search(setting));
            Assert.Equal("127.0.0.1", device.IPAddress);
        }

        [Fact]
        public void PingSearchWithAnIPv6OrMalformedRangeIsRefusedAndASecondSearchCanStart()
        {
            SearchDeviceSetting setting = SnmpSetting();
            setting.SnmpSetting.SearchType = 2;
            setting.SnmpSetting.PingSetting = new PingSetting();
            setting.SnmpSetting.PingSetting.StartIPAddress = "::1";
            setting.SnmpSetting.PingSetting.EndIPAddress = "::1";
            // The same manager is reused for both bad ranges, to show that a refused start does
            // not leave it running.
            SearchDeviceManager manager = new SearchDeviceManager();

            // An IPv6 range makes SearchDevice throw SDKLibraryException instead of returning a
            // failed status.
            Assert.ThrowsAny<DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException>(() => manager.SearchDevice(setting));
            Assert.False(manager.IsSearchRunning());

            // Only the start address is made unreadable; the end stays the IPv6 loopback, and the
            // refusal is the same.
            setting.SnmpSetting.PingSetting.StartIPAddress = "printer";
            Assert.ThrowsAny<DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException>(() => manager.SearchDevice(setting));
            Assert.False(manager.IsSearchRunning());
        }

        [Fact]
        public void SnmpWithAWrongCommunityFindsNothing()
        {
            SearchDeviceSetting setting = SnmpSetting();
            // With a community it does not know, the printer gives no answer; the search still
            // ends, with nothing found.
            setting.SnmpSetting.Verison1Setting.Community = "not-" + m_Printer.Community;
            setting.SnmpSetting.SearchType = 1;
            setting.SnmpSetting.BroadcastSetting = new BroadcastSetting();
            setting.SnmpSetting.BroadcastSetting.BroadcastList = new[] { "127.0.0.1" };
            setting.SnmpSetting.BroadcastSetting.BroadCastTime = 1000;

            Assert.Empty(Search(setting));
        }

        [Fact]
        public void UnknownProtocolIsRefusedWithCode4AndASecondSearchCanStart()
        {
            SearchDeviceSetting setting = new SearchDeviceSetting();
            // 3 matches no protocol the manager handles and is set as a raw number.
            setting.Protocol = 3;
            SearchDeviceManager manager = new SearchDeviceManager();
            // Refused with a returned Failed status carrying code "4", not with an exception as
            // the bad ping range is.
            ResultStatus status = manager.SearchDevice(setting);
            Assert.Equal(EnumResultStatus.Failed, status.ResultStatusInfo);
            Assert.Equal("4", status.Error.Code);
            // no search runs, so the manager is not left busy ("1" would mean a search is running)
            Assert.False(manager.IsSearchRunning());
            // Getting the same code on the next call shows that the first refusal left nothing
            // running.
            Assert.Equal("4", manager.SearchDevice(setting).Error.Code);
        }

        // A version with no worker (V2) is refused at once with code 4; a V1 search can start after it.
        [Fact]
        public void SnmpClientFacadeRefusesVersionV2AndReportsThePrinterAndTheEnd()
        {
            SNMPClient client = new SNMPClient();
            client.Port = (ushort)m_Printer.SnmpPort;
            client.Version = SNMPVersion.V2;
            client.Community = m_Printer.Community;
            client.DiscoveryTimeout = 1500;
            client.SessionTimeout = 900;
            List<DiscoveredEventArgs> found = new List<DiscoveredEventArgs>();
            // The V2 refusal reaches the callback before Search returns, so the list is checked
            // without waiting.
            client.Search(new[] { "127.0.0.1" }, (s, e) => { lock (found) found.Add(e); });
            DiscoveredEventArgs refused = Assert.Single(found);
            Assert.False(refused.Result);
            // The refusal code travels as the exception's message.
            Assert.Equal("4", refused.Exception.Message);

            // Cleared so that only the V1 search's reports are counted.
            found.Clear();
            client.Version = SNMPVersion.V1;
            ManualResetEvent ended = new ManualResetEvent(false);
            client.DiscoveryEnded += (s, e) => ended.Set();
            client.Search(new[] { "127.0.0.1" }, (s, e) => { lock (found) found.Add(e); });
            Assert.True(ended.WaitOne(20000), "no end event");
            DiscoveredEventArgs one = Assert.Single(found);
            // The exception text is used as the assert message only when there is an exception.
            Assert.True(one.Result, one.Exception == null ? "" : one.Exception.ToString());
            Assert.Equal("127.0.0.1", one.Device.IPAddress);
        }

        [Fact]
        public void SearchEndWithNoDiscoveryEndedSubscriberRaisesNothing()
        {
            SNMPClient client = new SNMPClient();
            // Feeding an end event straight into the handler with no DiscoveryEnded subscriber
            // must not throw.
            Assert.Null(Record.Exception(() => client.OnEventSearchDevice(client, new SearchDeviceEventArgs { EndFlg = true })));
        }

        [Fact]
        public void DeviceDescriptionIsReadFromThePrinter()
        {
            DeviceDescriptionSetting setting = new DeviceDescriptionSetting();
            // The IPAddress field takes the host and the port together.
            setting.IPAddress = m_Printer.HostPort;
            DeviceDescriptionData description = null;
            DeviceDescriptionManager manager = new DeviceDescriptionManager();
            ResultStatus status = manager.GetDeviceDescription(setting, ref description);
            Assert.Equal(EnumResultStatus.Succeed, status.ResultStatusInfo);
            Assert.Equal(m_Printer.Udn, description.device.UDN);
            Assert.Equal(m_Printer.ModelName, description.device.modelName);
            // UdnToMacAddress turns the device's UDN into a colon-separated MAC.
            Assert.Equal("00:11:AA:BB:CC:DD", manager.UdnToMacAddress(description.device.UDN));
        }

        [Fact]
        public void DeviceDescriptionFromNoPrinterIsCode2()
        {
            DeviceDescriptionSetting setting = new DeviceDescriptionSetting();
            // Port 0 lets the OS pick a free port; the listener is stopped at once, so nothing
            // answers there.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            setting.IPAddress = "127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            DeviceDescriptionData description = null;
            ResultStatus status = new DeviceDescriptionManager().GetDeviceDescription(setting, ref description);
            Assert.Equal(EnumResultStatus.Failed, status.ResultStatusInfo);
            // A device description that cannot be reached gives code "2".
            Assert.Equal("2", status.Error.Code);
        }

        [Fact]
        public void AesDecryptionUndoesCbcWithTheDevicePadding()
        {
            byte[] key = new byte[32], iv = new byte[16];
            // Fixed non-zero key and IV patterns keep the test repeatable.
            for (int i = 0; i < key.Length; i++) key[i] = (byte)(i * 7 + 1);
            for (int i = 0; i < iv.Length; i++) iv[i] = (byte)(0xF0 - i);
            byte[] plain = Encoding.ASCII.GetBytes("device contents, 37 bytes long......");
            // The device pads to the block size with n bytes of value n-1 (a full block when already aligned).
            int pad = 16 - plain.Length % 16;
            byte[] padded = new byte[plain.Length + pad];
            Array.Copy(plain, padded, plain.Length);
            for (int i = plain.Length; i < padded.Length; i++) padded[i] = (byte)(pad - 1);
            byte[] cipher;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                // PaddingMode.None because the device padding is already in place; PKCS7 would add
                // different padding bytes.
                aes.Padding = PaddingMode.None;
                cipher = aes.CreateEncryptor(key, iv).TransformFinalBlock(padded, 0, padded.Length);
            }

            ReqAESDecryptData request = new ReqAESDecryptData();
            request.FileStream = new MemoryStream(cipher);
            // The key is sent as uppercase hex and the IV as lowercase hex, so success shows the
            // decryptor accepts both cases.
            request.Key = BitConverter.ToString(key).Replace("-", "");
            request.IV = BitConverter.ToString(iv).Replace("-", "").ToLowerInvariant();
            ResAESDecryptData response = null;
            ResultStatus status = new DecryptionManager().GetAESDecryptStream(request, ref response);

            Assert.Equal(EnumResultStatus.Succeed, status.ResultStatusInfo);
            // ReadBytes(1000) reads to the end of the short stream; equality with the unpadded
            // text shows the device padding was stripped.
            Assert.Equal(plain, new BinaryReader(response.FileStream).ReadBytes(1000));
        }
    }

    /// <summary>The static DiscoverySetting of 018 is shared by every discovery test (018's too), so that collection runs alone.</summary>
    [CollectionDefinition("DiscoverySetting", DisableParallelization = true)]
    public class SsdpSettingsCollection
    {
    }

    /// <summary>007 UPnP search and advertise/bye-bye, with the SSDP group and port pointed at the printer stand-in.</summary>
    [Collection("DiscoverySetting")]
    public class SequenceCommonSsdpTests : IDisposable
    {
        private readonly Printer m_Printer = new Printer();
        /// <summary>
        /// The shared static SSDP address and port as they were before this test; Dispose writes
        /// them back.
        /// </summary>
        private readonly string m_Address = DiscoverySetting.SsdpAddress;
        private readonly int m_Port = DiscoverySetting.SsdpPort;

        public SequenceCommonSsdpTests()
        {
            m_Printer.Start();
        }

        public void Dispose()
        {
            DiscoverySetting.SsdpAddress = m_Address;
            DiscoverySetting.SsdpPort = m_Port;
            m_Printer.Dispose();
        }

        /// <summary>
        /// Binds UDP port 0 to learn a free port and releases it at once; the port number is then
        /// given to the code under test.
        /// </summary>
        private static int FreeUdpPort()
        {
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            }
        }

        [Fact]
        public void UpnpSearchReportsThePrinterThatAnswersMSearch()
        {
            // Pointing the SSDP address at loopback and the printer's SSDP port sends the M-SEARCH
            // straight to the printer.
            DiscoverySetting.SsdpAddress = "127.0.0.1";
            DiscoverySetting.SsdpPort = m_Printer.SsdpPort;
            SearchDeviceSetting setting = new SearchDeviceSetting();
            setting.Protocol = EnumProtocol.UPnP;
            setting.UpnpSetting = new UpnpSetting();
            setting.UpnpSetting.Timeout = 1500;
            setting.UpnpSetting.IsSearchTargetDefault = true;

            SearchDeviceInfo device = Assert.Single(SequenceCommonTests.Search(setting));
            Assert.Equal("127.0.0.1", device.IPAddress);
            // UPnP reports the MAC with dots between the bytes.
            Assert.Equal("00.11.AA.BB.CC.DD", device.MacAddress);
        }

        [Fact]
        public void UpnpClientFacadeReportsThePrinterAndTheEnd()
        {
            DiscoverySetting.SsdpAddress = "127.0.0.1";
            DiscoverySetting.SsdpPort = m_Printer.SsdpPort;
            UpnpClient client = new UpnpClient();
            client.TimeOut = 1500;
            List<DiscoveredEventArgs> found = new List<DiscoveredEventArgs>();
            ManualResetEvent ended = new ManualResetEvent(false);
            client.DiscoveryEnded += (s, e) => ended.Set();
            client.Search((s, e) => { lock (found) found.Add(e); });
            // Waits up to 20 seconds for DiscoveryEnded, so a search that never ends fails the
            // test instead of hanging it.
            Assert.True(ended.WaitOne(20000), "no end event");
            DiscoveredEventArgs one = Assert.Single(found);
            Assert.True(one.Result);
            Assert.Equal("127.0.0.1", one.Device.IPAddress);
        }

        [Fact]
        public void AdvertiseAndByeByeFromThePrinterAreReported()
        {
            // A fresh port for the listener, since the manager receives on DiscoverySetting's
            // address and port.
            int port = FreeUdpPort();
            DiscoverySetting.SsdpAddress = "127.0.0.1";
            DiscoverySetting.SsdpPort = port;
            AdvertiseByeByeManager manager = new AdvertiseByeByeManager();
            AdvertiseEventArgs alive = null;
            ByeByeEventArgs byebye = null;
            ManualResetEvent gotAlive = new ManualResetEvent(false), gotByeBye = new ManualResetEvent(false);
            manager.EventAdvertise += (s, e) => { alive = e; gotAlive.Set(); };
            manager.EventByeBye += (s, e) => { byebye = e; gotByeBye.Set(); };
            // Starts receiving; StopReceiveEventControl in finally ends it even when an assert
            // fails.
            manager.StartReceiveEventControl();
            try
            {
                // A short pause before sending, since a UDP datagram that reaches a port with no
                // bound socket yet is lost.
                Thread.Sleep(300);
                IPEndPoint listener = new IPEndPoint(IPAddress.Loopback, port);
                // true sends an alive notice for the ExtServiceNs service; false, further down,
                // sends a bye-bye.
                m_Printer.SendNotify(listener, true, Printer.ExtServiceNs);
                Assert.True(gotAlive.WaitOne(8000), "no advertise");
                Assert.Equal("127.0.0.1", alive.SearchDeviceInfo.IPAddress);
                // The advertise carries the description URL that the printer announced.
                Assert.Equal(m_Printer.DescriptionUrl, alive.DeviceDescriptionURI);

                m_Printer.SendNotify(listener, false, Printer.ExtServiceNs);
                Assert.True(gotByeBye.WaitOne(8000), "no bye-bye");
                Assert.Equal("127.0.0.1", byebye.SearchDeviceInfo.IPAddress);
            }
            finally
            {
                manager.StopReceiveEventControl();
            }
        }

        [Fact]
        public void SsdpListenerFacadeReportsOnlyNoticesOfTheOpenApiService()
        {
            int port = FreeUdpPort();
            DiscoverySetting.SsdpAddress = "127.0.0.1";
            DiscoverySetting.SsdpPort = port;
            SsdpListener listener = new SsdpListener();
            List<DiscoveryEventArgs> notices = new List<DiscoveryEventArgs>();
            ManualResetEvent got = new ManualResetEvent(false);
            listener.AdvertiseNotify += (s, e) => { lock (notices) notices.Add(e); got.Set(); };
            listener.ByeByeNotify += (s, e) => { lock (notices) notices.Add(e); got.Set(); };
            listener.Start();
            try
            {
                Thread.Sleep(300);
                IPEndPoint to = new IPEndPoint(IPAddress.Loopback, port);
                // A notice for a printer device type with a different URL comes first, and the
                // listener must drop it.
                m_Printer.SendNotify(to, true, "urn:schemas-upnp-org:device:Printer:1", "http://127.0.0.1:1/other/");
                m_Printer.SendNotify(to, true, Printer.ExtServiceNs);
                Assert.True(got.WaitOne(8000), "no advertise");
                // Extra time after the first report, so a late report of the other notice would
                // still be caught by Assert.Single.
                Thread.Sleep(1200);
                DiscoveryEventArgs one = Assert.Single(notices);
                Assert.Equal(m_Printer.DescriptionUrl, one.DeviceDescriptionURI);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
