// Stands in for a DRADEVIO multifunction printer (the OpenAPI device the printer SDK talks to), on loopback only:
// SSDP (answers M-SEARCH, sends NOTIFY), SNMP v1/v2c GET (sysDescr, ifNumber, ifPhysAddress), HTTP (device
// description, OpenAPI SOAP with state, WebDAV contents, job log), and posts DevReq/DevRpt messages to a listener.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    /// <summary>One printer: start it on chosen loopback ports (0 = any free port), read the bound ports back.</summary>
    public partial class Printer : IDisposable
    {
        public const string SoapEnvNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string ExtServiceNs = "http://www.dradevio.com/service/ExtOpenAPI";
        public const string ExtHeaderNs = "http://www.dradevio.com/Header/ExtOpenAPI";

        private readonly IPAddress m_Address;
        private TcpListener m_Http;
        private UdpClient m_Ssdp;
        private UdpClient m_Snmp;
        private volatile bool m_Running;
        private readonly object m_Lock = new object();

        /// <summary>UPnP UDN; its last group is the MAC address the SDK reads from USN.</summary>
        public string Udn = "uuid:4D5A3D00-0001-0002-0003-0011AABBCCDD";
        public byte[] MacAddress = { 0x00, 0x11, 0xAA, 0xBB, 0xCC, 0xDD };
        public string FriendlyName = "PrinterStandIn";
        public string ModelName = "StandIn MFP";
        public string Community = "public";
        /// <summary>Job log served at this path to the log admin below (Digest).</summary>
        public string JobLogPath = "/joblog/";
        public string LogAdminID = "logadmin";
        public string LogAdminPassword = "logpass";
        public byte[] JobLog = Encoding.UTF8.GetBytes("JobID,User,Pages\r\n1,user1,2\r\n");
        public uint DavFreeSpace = 1048576;

        /// <summary>Message names of the SOAP requests received, in order.</summary>
        public readonly List<string> ReceivedMessages = new List<string>();
        /// <summary>Raw body of the last SOAP request (MIME parts included).</summary>
        public byte[] LastSoapRequest;

        public Printer(IPAddress address, int httpPort, int ssdpPort, int snmpPort)
        {
            if (!IPAddress.IsLoopback(address))
            {
                throw new ArgumentException("The printer stand-in listens on loopback only.", "address");
            }
            m_Address = address;
            HttpPort = httpPort;
            SsdpPort = ssdpPort;
            SnmpPort = snmpPort;
        }

        public Printer() : this(IPAddress.Loopback, 0, 0, 0) { }

        public int HttpPort { get; private set; }
        public int SsdpPort { get; private set; }
        public int SnmpPort { get; private set; }
        public IPAddress Address { get { return m_Address; } }
        /// <summary>host:port as the SDK's IPAddress settings take it.</summary>
        public string HostPort { get { return m_Address + ":" + HttpPort; } }
        public string DescriptionUrl { get { return "http://" + HostPort + "/OpenAPI/DeviceDescription/"; } }

        public void Start()
        {
            m_Running = true;
            m_Http = new TcpListener(m_Address, HttpPort);
            m_Http.Start();
            HttpPort = ((IPEndPoint)m_Http.LocalEndpoint).Port;
            m_Ssdp = new UdpClient(new IPEndPoint(m_Address, SsdpPort));
            SsdpPort = ((IPEndPoint)m_Ssdp.Client.LocalEndPoint).Port;
            m_Snmp = new UdpClient(new IPEndPoint(m_Address, SnmpPort));
            SnmpPort = ((IPEndPoint)m_Snmp.Client.LocalEndPoint).Port;
            StartThread(AcceptLoop);
            StartThread(() => UdpLoop(m_Ssdp, AnswerSsdp));
            StartThread(() => UdpLoop(m_Snmp, AnswerSnmp));
        }

        public void Dispose()
        {
            m_Running = false;
            try { m_Http.Stop(); } catch { }
            try { m_Ssdp.Close(); } catch { }
            try { m_Snmp.Close(); } catch { }
        }

        private static void StartThread(ThreadStart start)
        {
            Thread t = new Thread(start);
            t.IsBackground = true;
            t.Start();
        }

        private void UdpLoop(UdpClient udp, Func<byte[], byte[]> answer)
        {
            while (m_Running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = udp.Receive(ref from);
                    byte[] reply = answer(data);
                    // Replies go back to the sender only, and only when it is on loopback.
                    if (reply != null && IPAddress.IsLoopback(from.Address))
                    {
                        udp.Send(reply, reply.Length, from);
                    }
                }
                catch (Exception)
                {
                    if (!m_Running) return;
                }
            }
        }

        #region SSDP

        private byte[] AnswerSsdp(byte[] data)
        {
            string text = Encoding.ASCII.GetString(data);
            if (!text.StartsWith("M-SEARCH", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            // Every M-SEARCH gets a reply here, whatever its MAN header or ST, and the ST is
            // echoed back as given. A UPnP device answers only ssdp:discover searches whose ST it
            // matches, and it sends one reply per match for ssdp:all. UPnP also requires the ST
            // header, but a missing one is taken as upnp:rootdevice here.
            string st = HeaderValue(text, "ST") ?? "upnp:rootdevice";
            // The USN is always the UDN, then "::", then the ST, even when the ST is the UDN
            // itself; for that case UPnP uses the bare UDN.
            string reply = "HTTP/1.1 200 OK\r\n" +
                           "CACHE-CONTROL: max-age=1800\r\n" +
                           "EXT:\r\n" +
                           "LOCATION: " + DescriptionUrl + "\r\n" +
                           "SERVER: PrinterStandIn UPnP/1.0\r\n" +
                           "ST: " + st + "\r\n" +
                           "USN: " + Udn + "::" + st + "\r\n\r\n";
            return Encoding.ASCII.GetBytes(reply);
        }

        /// <summary>Sends one NOTIFY (ssdp:alive or ssdp:byebye) to a loopback listener; LOCATION defaults to the description URL.</summary>
        public void SendNotify(IPEndPoint to, bool alive, string nt, string location = null)
        {
            CheckLoopback(to);
            // A byebye sent here still carries LOCATION and CACHE-CONTROL, which UPnP leaves out
            // of ssdp:byebye; the USN is built from the NT the same way as in AnswerSsdp.
            string msg = "NOTIFY * HTTP/1.1\r\n" +
                         "HOST: " + to + "\r\n" +
                         "CACHE-CONTROL: max-age=1800\r\n" +
                         "LOCATION: " + (location ?? DescriptionUrl) + "\r\n" +
                         "NT: " + nt + "\r\n" +
                         "NTS: " + (alive ? "ssdp:alive" : "ssdp:byebye") + "\r\n" +
                         "SERVER: PrinterStandIn UPnP/1.0\r\n" +
                         "USN: " + Udn + "::" + nt + "\r\n\r\n";
            byte[] buf = Encoding.ASCII.GetBytes(msg);
            using (UdpClient udp = new UdpClient(new IPEndPoint(m_Address, 0)))
            {
                udp.Send(buf, buf.Length, to);
            }
        }

        private static string HeaderValue(string text, string name)
        {
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && string.Equals(line.Substring(0, colon).Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(colon + 1).Trim();
                }
            }
            return null;
        }

        private static void CheckLoopback(IPEndPoint to)
        {
            if (!IPAddress.IsLoopback(to.Address))
            {
                throw new ArgumentException("The printer stand-in sends to loopback only.");
            }
        }

        #endregion

        #region SNMP (v1 / v2c GET, BER)

        private byte[] AnswerSnmp(byte[] data)
        {
            int pos = 0;
            Ber msg = Ber.Read(data, ref pos);
            if (msg.Tag != 0x30) return null;
            int p = 0;
            Ber version = Ber.Read(msg.Value, ref p);
            Ber community = Ber.Read(msg.Value, ref p);
            Ber pdu = Ber.Read(msg.Value, ref p);
            long ver = version.ToInt();
            // GetNextRequest, GetBulkRequest and SetRequest are among the PDUs left unanswered
            // here; an SNMP agent replies to each of them.
            if (ver > 1 || pdu.Tag != 0xA0 || Encoding.ASCII.GetString(community.Value) != Community)
            {
                return null; // v3, other PDUs and a wrong community get no answer, as an agent would
            }
            int q = 0;
            Ber reqId = Ber.Read(pdu.Value, ref q);
            Ber.Read(pdu.Value, ref q);
            Ber.Read(pdu.Value, ref q);
            Ber varbinds = Ber.Read(pdu.Value, ref q);

            int errorStatus = 0, errorIndex = 0, index = 0;
            MemoryStream binds = new MemoryStream();
            int r = 0;
            while (r < varbinds.Value.Length)
            {
                index++;
                Ber vb = Ber.Read(varbinds.Value, ref r);
                int s = 0;
                Ber oid = Ber.Read(vb.Value, ref s);
                byte[] value = SnmpValue(Ber.OidToString(oid.Value));
                if (value == null)
                {
                    // For v1, RFC 1157 has the agent return the request's variable bindings
                    // unchanged, with noSuchName and the index of the first unknown name. This
                    // stub still fills in the values it knows for the other bindings.
                    if (ver == 0)
                    {
                        errorStatus = 2; // noSuchName
                        if (errorIndex == 0) errorIndex = index;
                        value = Ber.Encode(0x05, new byte[0]);
                    }
                    else
                    {
                        value = Ber.Encode(0x80, new byte[0]); // noSuchObject
                    }
                }
                byte[] bind = Ber.Encode(0x30, Ber.Concat(Ber.Encode(0x06, oid.Value), value));
                binds.Write(bind, 0, bind.Length);
            }
            byte[] response = Ber.Encode(0xA2, Ber.Concat(Ber.Encode(0x02, reqId.Value), Ber.EncodeInt(errorStatus),
                Ber.EncodeInt(errorIndex), Ber.Encode(0x30, binds.ToArray())));
            return Ber.Encode(0x30, Ber.Concat(Ber.EncodeInt(ver), Ber.Encode(0x04, community.Value), response));
        }

        private byte[] SnmpValue(string oid)
        {
            // Only these four OIDs are served. Every other OID, including the rest of MIB-II that
            // a device's agent answers, gets noSuchName (v1) or noSuchObject (v2c).
            switch (oid)
            {
                case "1.3.6.1.2.1.1.1.0": return Ber.Encode(0x04, Encoding.ASCII.GetBytes(ModelName)); // sysDescr
                case "1.3.6.1.2.1.1.5.0": return Ber.Encode(0x04, Encoding.ASCII.GetBytes(FriendlyName)); // sysName
                case "1.3.6.1.2.1.2.1.0": return Ber.EncodeInt(1); // ifNumber
                case "1.3.6.1.2.1.2.2.1.6.1": return Ber.Encode(0x04, MacAddress); // ifPhysAddress.1
            }
            return null;
        }

        #endregion

        #region DevReq / DevRpt to a listener

        /// <summary>
        /// Posts one device message (DevReq... or DevRpt...) with the given function version and inner XML to a
        /// listener on loopback and returns the listener's HTTP status line and body.
        /// </summary>
        public string PostDeviceMessage(IPEndPoint to, string messageName, string applicationType, string major,
            string minor, string special, string innerXml, out string statusLine)
        {
            CheckLoopback(to);
            string kind = messageName.Substring(0, 6); // DevReq / DevRpt
            string envelope =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapEnvNs + "\">" +
                "<SOAP-ENV:Header><me:" + kind + "Header xmlns:me=\"" + ExtHeaderNs + "\">" +
                "<Version xmlns=\"\"><Major>" + major + "</Major><Minor>" + minor + "</Minor></Version>" +
                "<DeviceInformation xmlns=\"\"><DeviceID>" + BitConverter.ToString(MacAddress).Replace("-", ":") + "</DeviceID></DeviceInformation>" +
                "</me:" + kind + "Header></SOAP-ENV:Header>" +
                "<SOAP-ENV:Body><m:" + messageName + " xmlns:m=\"" + ExtServiceNs + "\">" +
                "<FunctionVersion><ApplicationType>" + applicationType + "</ApplicationType><Major>" + major +
                "</Major><Minor>" + minor + "</Minor><Special>" + special + "</Special></FunctionVersion>" +
                innerXml +
                "</m:" + messageName + "></SOAP-ENV:Body></SOAP-ENV:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(envelope);
            string head = "POST /OpenAPI HTTP/1.1\r\n" +
                          "Host: " + to + "\r\n" +
                          "Content-Type: text/xml; charset=\"utf-8\"\r\n" +
                          "SOAPAction: \"" + ExtServiceNs + "#" + messageName + "\"\r\n" +
                          "Content-Length: " + body.Length + "\r\n" +
                          "Connection: close\r\n\r\n";
            using (TcpClient client = new TcpClient())
            {
                client.Connect(to);
                client.ReceiveTimeout = 10000;
                NetworkStream ns = client.GetStream();
                byte[] h = Encoding.ASCII.GetBytes(head);
                ns.Write(h, 0, h.Length);
                ns.Write(body, 0, body.Length);
                HttpRequest res = HttpRequest.Read(ns, true);
                statusLine = res == null ? null : res.StartLine;
                return res == null ? null : Encoding.UTF8.GetString(res.Body);
            }
        }

        #endregion
    }

    /// <summary>Minimal BER reader/writer for SNMP messages.</summary>
    internal struct Ber
    {
        public byte Tag;
        public byte[] Value;

        public static Ber Read(byte[] buf, ref int pos)
        {
            Ber b = new Ber();
            b.Tag = buf[pos++];
            int len = buf[pos++];
            if ((len & 0x80) != 0)
            {
                int n = len & 0x7F;
                len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | buf[pos++];
            }
            b.Value = new byte[len];
            Array.Copy(buf, pos, b.Value, 0, len);
            pos += len;
            return b;
        }

        public long ToInt()
        {
            long v = (Value.Length > 0 && (Value[0] & 0x80) != 0) ? -1 : 0;
            foreach (byte x in Value) v = (v << 8) | x;
            return v;
        }

        public static byte[] Encode(byte tag, byte[] value)
        {
            MemoryStream ms = new MemoryStream();
            ms.WriteByte(tag);
            int len = value.Length;
            if (len < 0x80)
            {
                ms.WriteByte((byte)len);
            }
            else
            {
                byte[] l = BitConverter.GetBytes(len);
                Array.Reverse(l);
                int skip = 0;
                while (l[skip] == 0) skip++;
                ms.WriteByte((byte)(0x80 | (4 - skip)));
                ms.Write(l, skip, 4 - skip);
            }
            ms.Write(value, 0, len);
            return ms.ToArray();
        }

        public static byte[] EncodeInt(long v)
        {
            List<byte> bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(v & 0xFF));
                v >>= 8;
            } while (v != 0 && v != -1);
            if ((v == 0 && (bytes[0] & 0x80) != 0) || (v == -1 && (bytes[0] & 0x80) == 0))
            {
                bytes.Insert(0, (byte)(v == 0 ? 0 : 0xFF));
            }
            return Encode(0x02, bytes.ToArray());
        }

        public static string OidToString(byte[] v)
        {
            if (v.Length == 0) return "";
            StringBuilder sb = new StringBuilder();
            sb.Append(v[0] / 40).Append('.').Append(v[0] % 40);
            long acc = 0;
            for (int i = 1; i < v.Length; i++)
            {
                acc = (acc << 7) | (uint)(v[i] & 0x7F);
                if ((v[i] & 0x80) == 0)
                {
                    sb.Append('.').Append(acc);
                    acc = 0;
                }
            }
            return sb.ToString();
        }

        public static byte[] Concat(params byte[][] parts)
        {
            MemoryStream ms = new MemoryStream();
            foreach (byte[] p in parts) ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }
    }
}
