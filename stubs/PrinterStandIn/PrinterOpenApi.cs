// Stands in for the printer's own description and the OpenAPI replies that come from it: which messages each setup
// function version has (a request for a message its version lacks is answered with a SOAP fault), device information
// and device settings from the description, icons, custom controls, account maps, custom application settings, browser
// certificates and language data kept under the keys a request names them by, the confirm item, and connection tests
// (ExecuteConnect) run against the addresses the request gives, their results also posted to the listener it names.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;

namespace PrinterStandIn
{
    public partial class Printer
    {
        public string CompanyName = "StandIn";
        public string ProductID = "SI-0001";
        public string SerialNo = "A1B2C3D4E5";
        /// <summary>OpenAPI protocol versions the printer speaks (major.minor).</summary>
        public string[] OpenApiVersions = { "4.12" };
        /// <summary>Setup function versions the printer has (major.minor); the description lists them.</summary>
        public string[] SetupFunctionVersions =
        {
            "1.0", "1.1", "1.2", "1.3", "2.0", "2.1", "2.5", "3.5", "3.6", "3.7", "3.8",
            "4.0", "4.1", "4.2", "4.5", "4.6", "4.7", "4.8", "4.9", "4.10", "4.11", "4.12"
        };
        /// <summary>Whether logging out asks for confirmation and whether the screen saver runs (device settings).</summary>
        public bool LogoutConfirmation = true;
        public bool ScreenSaver = false;
        /// <summary>The setup application type in a FunctionInfo of the description.</summary>
        public const string SetupApplicationType = "6";

        /// <summary>
        /// The messages each setup function version adds to the one before it (the AppReqExt... methods of the message
        /// libraries 1_0 ... 4_12); a version has the messages of every row at or below it.
        /// </summary>
        private static readonly string[][] s_MessagesAdded =
        {
            new[] { "1.0", "Login", "Logout", "GetDeviceInfo", "Confirm", "GetApplicationList", "GetApplicationDetails",
                    "SetApplication", "SetApplicationDetails", "DeleteApplication", "SetCustomControl", "GetCustomControl",
                    "SetIcon", "GetIcon", "SetLanguageData", "GetLanguageData", "DeleteLanguageData",
                    "SetCustomApplicationSetting", "GetCustomApplicationSetting" },
            new[] { "2.0", "SetDeviceSetting", "GetDeviceSetting", "Reboot", "SetAccountMap", "GetAccountMap",
                    "SetAccountMapConfiguration", "GetAccountMapConfiguration" },
            new[] { "3.7", "SetBrowserCertificate", "GetBrowserCertificateList", "DeleteBrowserCertificate",
                    "SetBrowserApplicationCertificate", "GetBrowserApplicationCertificate" },
            new[] { "4.2", "DeleteIcon" },
            new[] { "4.10", "ExecuteConnect", "InterruptCommunicationCheck" },
        };

        /// <summary>Device settings by SettingType; until a SetDeviceSetting replaces one, they come from the description.</summary>
        private Dictionary<string, string> m_DeviceSettings;
        /// <summary>Icons, custom controls, account maps, custom application settings, browser certificates and language
        /// data, each entry under its key parts.</summary>
        private readonly List<KeyedEntry> m_Keyed = new List<KeyedEntry>();

        private class KeyedEntry
        {
            public string Kind;
            public string[] Key;
            public string Xml;
            public string File;
        }

        private static int[] ParseVersion(string text)
        {
            string[] parts = text.Split('.');
            return new[] { int.Parse(parts[0]), int.Parse(parts[1]) };
        }

        private static int CompareVersion(int[] a, int[] b)
        {
            return a[0] != b[0] ? a[0].CompareTo(b[0]) : a[1].CompareTo(b[1]);
        }

        /// <summary>
        /// Null when the function version the request carries has the message; else why not. A request without a
        /// FunctionVersion (plain OpenAPI) is not checked.
        /// </summary>
        private string UnsupportedMessage(string name, XmlElement functionVersion)
        {
            if (functionVersion == null)
            {
                return null;
            }
            XmlNode major = functionVersion["Major"], minor = functionVersion["Minor"];
            int ma, mi;
            if (major == null || minor == null || !int.TryParse(major.InnerText, out ma) || !int.TryParse(minor.InnerText, out mi))
            {
                return "Invalid FunctionVersion";
            }
            int[] requested = { ma, mi };
            if (!Array.Exists(SetupFunctionVersions, v => CompareVersion(ParseVersion(v), requested) == 0))
            {
                return "FunctionVersion " + ma + "." + mi + " is not supported";
            }
            string message = name.StartsWith("AppReqExt", StringComparison.Ordinal) ? name.Substring("AppReqExt".Length) : name;
            foreach (string[] row in s_MessagesAdded)
            {
                if (Array.IndexOf(row, message, 1) > 0)
                {
                    return CompareVersion(ParseVersion(row[0]), requested) <= 0 ? null :
                        name + " is not in FunctionVersion " + ma + "." + mi;
                }
            }
            return name + " is not in FunctionVersion " + ma + "." + mi;
        }

        /// <summary>The MAC address as the replies and DevReq headers carry it (00:11:AA:...).</summary>
        public string MacText
        {
            get { return BitConverter.ToString(MacAddress).Replace("-", ":"); }
        }

        private string ProductName
        {
            get { return CompanyName + " " + ModelName; }
        }

        /// <summary>The Configuration and External parts of the device description.</summary>
        private string DescriptionConfigurationXml()
        {
            StringBuilder sb = new StringBuilder("<Configuration><SupportVersionList><ArraySize>" + OpenApiVersions.Length + "</ArraySize>");
            foreach (string v in OpenApiVersions)
            {
                int[] p = ParseVersion(v);
                sb.Append("<SupportVersion><OpenApiVersion><ProtocolVersion><Major>" + p[0] + "</Major><Minor>" + p[1] +
                          "</Minor></ProtocolVersion></OpenApiVersion></SupportVersion>");
            }
            sb.Append("</SupportVersionList><OpenApiConfiguration><Ssl>false</Ssl><PortNo>" + HttpPort + "</PortNo></OpenApiConfiguration>");
            sb.Append("<DeviceConfiguration><ProductID>" + SecurityEscape(ProductID) + "</ProductID><ProductName>" + SecurityEscape(ProductName) +
                      "</ProductName><CompanyName>" + SecurityEscape(CompanyName) + "</CompanyName></DeviceConfiguration></Configuration>");
            sb.Append("<External><FunctionInfoList><ArraySize>" + SetupFunctionVersions.Length + "</ArraySize>");
            foreach (string v in SetupFunctionVersions)
            {
                int[] p = ParseVersion(v);
                sb.Append("<FunctionInfo><Type>" + SetupApplicationType + "</Type><FunctionName>ResApplicationRegistration</FunctionName>" +
                          "<FunctionVersion><Major>" + p[0] + "</Major><Minor>" + p[1] + "</Minor></FunctionVersion></FunctionInfo>");
            }
            sb.Append("</FunctionInfoList></External>");
            return sb.ToString();
        }

        /// <summary>GetDeviceInfo: the device, OpenAPI and network information of the description.</summary>
        private string DeviceInfoXml()
        {
            int[] highest = null;
            foreach (string v in OpenApiVersions)
            {
                int[] p = ParseVersion(v);
                if (highest == null || CompareVersion(p, highest) > 0) highest = p;
            }
            return "<DeviceInformation><ProductName>" + SecurityEscape(ProductName) + "</ProductName><ProductID>" + SecurityEscape(ProductID) +
                   "</ProductID><DeviceID>" + MacText + "</DeviceID><SerialNo>" + SecurityEscape(SerialNo) + "</SerialNo></DeviceInformation>" +
                   (highest == null ? "" : "<OpenAPIInformation><ProtocolVersion><Major>" + highest[0] + "</Major><Minor>" + highest[1] +
                                           "</Minor></ProtocolVersion></OpenAPIInformation>") +
                   "<NetworkInformation><MacAddress>" + MacText + "</MacAddress></NetworkInformation>";
        }

        /// <summary>
        /// The settings the description gives, by SettingType (the setup library's SettingType numbers; off "1", on "2",
        /// as the setup library reads these flags):
        /// logout confirmation, screen saver, and the job log, on when the printer keeps one.
        /// </summary>
        private Dictionary<string, string> DescriptionSettings()
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            settings["1"] = "<LogoutSetting><ConfirmationScreen>" + OffOn(LogoutConfirmation) + "</ConfirmationScreen></LogoutSetting>";
            settings["2"] = "<ScreenSaverSetting><Enable>" + OffOn(ScreenSaver) + "</Enable></ScreenSaverSetting>";
            settings["5"] = "<JobLog><Enable>" + OffOn(JobLogPath != null) + "</Enable></JobLog>";
            return settings;
        }

        private static string OffOn(bool on)
        {
            return on ? "2" : "1";
        }

        /// <summary>
        /// The messages answered from the description or under their own keys; null for the others (the generic answer).
        /// </summary>
        private string HandleSpecial(string name, XmlElement message, ref string attachment)
        {
            string file = attachment;
            switch (name)
            {
                case "AppReqExtGetDeviceInfo":
                    attachment = null;
                    return Result(null) + DeviceInfoXml();
                case "AppReqExtSetDeviceSetting":
                case "AppReqExtGetDeviceSetting":
                    attachment = null;
                    lock (m_Lock)
                    {
                        return DeviceSetting(name == "AppReqExtSetDeviceSetting", message);
                    }
                case "AppReqExtConfirm":
                    attachment = null;
                    XmlElement item = message["Item"];
                    return Result(null) + (item == null ? "" : "<Item>" + SecurityEscape(item.InnerText) + "</Item>");
                case "AppReqExtExecuteConnect":
                    attachment = null;
                    return ExecuteConnect(message);
                case "AppReqExtSetIcon":
                case "AppReqExtGetIcon":
                case "AppReqExtDeleteIcon":
                    attachment = null;
                    lock (m_Lock)
                    {
                        return Keyed("Icon", name.Substring(9, 3), message, IconKey(message), file, ref attachment);
                    }
                case "AppReqExtSetCustomControl":
                case "AppReqExtGetCustomControl":
                    attachment = null;
                    string[] control =
                    {
                        Text(message, "*[local-name()='ApplicationRegistration']/*[local-name()='No']"),
                        Text(message, "*[local-name()='CustomSetting']/*[local-name()='ID']")
                    };
                    lock (m_Lock)
                    {
                        return Keyed("CustomControl", name.Substring(9, 3), message, control, file, ref attachment);
                    }
                case "AppReqExtSetAccountMap":
                case "AppReqExtGetAccountMap":
                    attachment = null;
                    string[] map =
                    {
                        Text(message, "*[local-name()='ApplicationRegistration']/*[local-name()='No']"),
                        Text(message, "*[local-name()='SpecialUserType']")
                    };
                    lock (m_Lock)
                    {
                        return Keyed("AccountMap", name.Substring(9, 3), message, map, file, ref attachment);
                    }
                case "AppReqExtSetCustomApplicationSetting":
                case "AppReqExtGetCustomApplicationSetting":
                    attachment = null;
                    lock (m_Lock)
                    {
                        return CustomApplicationSetting(name == "AppReqExtSetCustomApplicationSetting", message);
                    }
                case "AppReqExtSetBrowserCertificate":
                case "AppReqExtGetBrowserCertificateList":
                case "AppReqExtDeleteBrowserCertificate":
                    attachment = null;
                    lock (m_Lock)
                    {
                        return BrowserCertificate(name.Substring(9, 3), message, file);
                    }
                case "AppReqExtSetLanguageData":
                case "AppReqExtGetLanguageData":
                case "AppReqExtDeleteLanguageData":
                    attachment = null;
                    XmlElement language = message["SpecifiedLanguage"];
                    lock (m_Lock)
                    {
                        return Keyed("LanguageData", name.Substring(9, 3), message, new[] { language == null ? "" : language.InnerText }, file, ref attachment);
                    }
            }
            return null;
        }

        private static List<XmlElement> DataElements(XmlElement message, params string[] skip)
        {
            List<XmlElement> data = new List<XmlElement>();
            foreach (XmlNode n in message.ChildNodes)
            {
                if (n is XmlElement && n.LocalName != "FunctionVersion" && n.LocalName != "OperatorInfo" && Array.IndexOf(skip, n.LocalName) < 0)
                {
                    data.Add((XmlElement)n);
                }
            }
            return data;
        }

        private string DeviceSetting(bool set, XmlElement message)
        {
            XmlElement type = message["SettingType"];
            if (type == null)
            {
                return Result("No SettingType");
            }
            if (m_DeviceSettings == null)
            {
                m_DeviceSettings = DescriptionSettings();
            }
            if (set)
            {
                StringBuilder stored = new StringBuilder();
                foreach (XmlElement e in DataElements(message, "SettingType"))
                {
                    stored.Append(e.OuterXml);
                }
                m_DeviceSettings[type.InnerText] = stored.ToString();
                return Result(null);
            }
            string setting;
            m_DeviceSettings.TryGetValue(type.InnerText, out setting);
            return Result(null) + "<SettingType>" + SecurityEscape(type.InnerText) + "</SettingType>" + setting;
        }

        private static string Text(XmlElement message, string xpath)
        {
            XmlNode n = message.SelectSingleNode(xpath);
            return n == null || n.InnerText.Length == 0 ? null : n.InnerText;
        }

        /// <summary>An icon's key: its type, the application (No) or group (GroupNo) it belongs to, and its own No.</summary>
        private static string[] IconKey(XmlElement message)
        {
            return new[]
            {
                Text(message, "*[local-name()='IconType']"),
                Text(message, "*[local-name()='ApplicationRegistration']/*[local-name()='No']"),
                Text(message, ".//*[local-name()='ApplicationGroupingSetting']/*[local-name()='GroupNo']"),
                Text(message, ".//*[local-name()='Icon']/*[local-name()='No']")
            };
        }

        /// <summary>
        /// Set stores the request's data (and file) under its key, replacing what the same key held; an icon given no
        /// No of its own keeps the one its application or group had, else gets a new one, and the reply names it.
        /// Get gives back the first entry whose key matches every part the request names, with its file; Delete
        /// removes all such entries. Nothing matching is an error result.
        /// </summary>
        private string Keyed(string kind, string verb, XmlElement message, string[] key, string file, ref string attachment)
        {
            List<KeyedEntry> matches = m_Keyed.FindAll(e => e.Kind == kind && KeyMatches(e.Key, key));
            if (verb == "Set")
            {
                bool icon = kind == "Icon";
                if (icon && key[3] == null)
                {
                    // Owned icons are replaced in place; a common icon without a No is a new one.
                    KeyedEntry owned = key[1] != null || key[2] != null ? matches.Find(e => true) : null;
                    key[3] = owned != null ? owned.Key[3] : (m_NextNo++).ToString();
                    matches = m_Keyed.FindAll(e => e.Kind == kind && KeyMatches(e.Key, key));
                }
                m_Keyed.RemoveAll(matches.Contains);
                StringBuilder stored = new StringBuilder();
                foreach (XmlElement e in DataElements(message))
                {
                    stored.Append(e.OuterXml);
                }
                if (icon)
                {
                    stored.Append("<Icon><No>" + key[3] + "</No></Icon>");
                }
                m_Keyed.Add(new KeyedEntry { Kind = kind, Key = key, Xml = stored.ToString(), File = file });
                return Result(null) + (icon ? "<Icon><No>" + key[3] + "</No></Icon>" : "");
            }
            if (matches.Count == 0)
            {
                return Result("Not registered");
            }
            if (verb == "Get")
            {
                attachment = matches[0].File;
                return Result(null) + matches[0].Xml;
            }
            m_Keyed.RemoveAll(matches.Contains);
            return Result(null);
        }

        /// <summary>
        /// Custom application settings by Kind: a Set replaces the kind's AppButton and the grouping setting of the
        /// GroupNo it names; a Get gives the AppButton and every grouping setting of the kind as a list.
        /// </summary>
        private string CustomApplicationSetting(bool set, XmlElement message)
        {
            string kind = Text(message, "*[local-name()='Kind']") ?? "";
            if (set)
            {
                foreach (XmlElement e in DataElements(message, "Kind"))
                {
                    string[] key = { kind, e.LocalName + ":" + Text(e, "*[local-name()='GroupNo']") };
                    m_Keyed.RemoveAll(k => k.Kind == "CustomApplicationSetting" && KeyMatches(k.Key, key));
                    m_Keyed.Add(new KeyedEntry { Kind = "CustomApplicationSetting", Key = key, Xml = e.OuterXml });
                }
                return Result(null);
            }
            StringBuilder buttons = new StringBuilder(), groups = new StringBuilder();
            int count = 0;
            foreach (KeyedEntry e in m_Keyed.FindAll(k => k.Kind == "CustomApplicationSetting" && k.Key[0] == kind))
            {
                if (e.Key[1].StartsWith("ApplicationGroupingSetting:", StringComparison.Ordinal))
                {
                    groups.Append(e.Xml);
                    count++;
                }
                else
                {
                    buttons.Append(e.Xml);
                }
            }
            return Result(null) + "<Kind>" + SecurityEscape(kind) + "</Kind>" + buttons +
                   (count == 0 ? "" : "<ApplicationGroupingSettingList><ArraySize>" + count + "</ArraySize>" + groups + "</ApplicationGroupingSettingList>");
        }

        /// <summary>
        /// Browser certificates: a Set reads the certificate the request carries (PKCS#12 with its Password, or DER/PEM)
        /// and keeps its details under a new CertificateID; the list gives the details of those of the CertificateType
        /// asked; a Delete removes the one its CertificateID names.
        /// </summary>
        private string BrowserCertificate(string verb, XmlElement message, string file)
        {
            string type = Text(message, "*[local-name()='CertificateType']");
            if (verb == "Set")
            {
                System.Security.Cryptography.X509Certificates.X509Certificate2 cert;
                try
                {
                    cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(
                        Convert.FromBase64String(file ?? ""), Text(message, "*[local-name()='Password']"));
                }
                catch (Exception)
                {
                    return Result("Not a certificate");
                }
                string id = (m_NextNo++).ToString();
                DateTime until = cert.NotAfter.ToUniversalTime();
                string details = "<BrowserCertificateDetails><CertificateID>" + id + "</CertificateID><Enable>" + OffOn(true) + "</Enable>" +
                                 DistinguishedName("IssuerDN", cert.Issuer) + DistinguishedName("SubjectDN", cert.Subject) +
                                 "<SerialNumber>" + cert.SerialNumber + "</SerialNumber><Validity><Year>" + until.Year + "</Year><Month>" +
                                 until.Month + "</Month><Day>" + until.Day + "</Day><Hour>" + until.Hour + "</Hour><Minute>" + until.Minute +
                                 "</Minute><Second>" + until.Second + "</Second></Validity></BrowserCertificateDetails>";
                m_Keyed.Add(new KeyedEntry { Kind = "BrowserCertificate", Key = new[] { id, type }, Xml = details });
                return Result(null) + "<CertificateID>" + id + "</CertificateID>";
            }
            string[] asked = { Text(message, "*[local-name()='CertificateID']"), type };
            List<KeyedEntry> matches = m_Keyed.FindAll(k => k.Kind == "BrowserCertificate" && KeyMatches(k.Key, asked));
            if (verb == "Get")
            {
                StringBuilder list = new StringBuilder("<BrowserCertificateDetailsList><ArraySize>" + matches.Count + "</ArraySize>");
                matches.ForEach(k => list.Append(k.Xml));
                return Result(null) + list + "</BrowserCertificateDetailsList>";
            }
            if (asked[0] == null || matches.Count == 0)
            {
                return Result("Not registered");
            }
            m_Keyed.RemoveAll(matches.Contains);
            return Result(null);
        }

        /// <summary>The CommonName, OrganizationalUnit, Organization and Country of a distinguished name.</summary>
        private static string DistinguishedName(string element, string name)
        {
            StringBuilder sb = new StringBuilder("<" + element + ">");
            string[][] parts = { new[] { "CN", "CommonName" }, new[] { "OU", "OrganizationalUnit" }, new[] { "O", "Organization" }, new[] { "C", "Country" } };
            foreach (string[] part in parts)
            {
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(name,
                    "(?:^|,)\\s*" + part[0] + "=(\"[^\"]*\"|[^,]*)");
                if (m.Success)
                {
                    sb.Append("<" + part[1] + ">" + SecurityEscape(m.Groups[1].Value.Trim().Trim('"')) + "</" + part[1] + ">");
                }
            }
            return sb.Append("</" + element + ">").ToString();
        }

        private static bool KeyMatches(string[] stored, string[] asked)
        {
            for (int i = 0; i < asked.Length; i++)
            {
                if (asked[i] != null && asked[i] != stored[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// ExecuteConnect: the printer tries each server address the request's ConnectionPattern names (an HTTP GET,
        /// to loopback only) and reports per server what came of it; when NotifyExecutionStatus turns notification on
        /// ("2") and names a HOST on loopback, it also posts each result there as a DevRptExtNotifyConnectionResultInfo.
        /// </summary>
        private string ExecuteConnect(XmlElement message)
        {
            XmlElement pattern = message["ConnectionPattern"];
            StringBuilder sb = new StringBuilder(Result(null) + "<ConnectionResult>");
            List<string> reports = new List<string>();
            if (pattern != null)
            {
                string[][] servers =
                {
                    new[] { "ApplicationServerTesting", "1" },
                    new[] { "JobStatusNotificationServerTesting", "2" },
                    new[] { "WebContentsServerTesting", "3" }
                };
                foreach (string[] server in servers)
                {
                    XmlElement testing = pattern[server[0]];
                    if (testing == null) continue;
                    sb.Append("<" + server[0] + ">");
                    foreach (string which in new[] { "Primary", "Secondary" })
                    {
                        XmlElement address = testing[which + "Address"];
                        if (address == null || address.InnerText.Length == 0) continue;
                        string result = "<CommunicationConfirmationResultInfo>" + ConnectionTest(address.InnerText, server[1]) +
                                        "</CommunicationConfirmationResultInfo>";
                        sb.Append("<" + which + "AddressCommunicationResult>" + result + "</" + which + "AddressCommunicationResult>");
                        reports.Add("<DeviceInformation><DeviceID>" + MacText + "</DeviceID><TargetServerType>" + server[1] +
                                    "</TargetServerType><ServerAddressType>" + (which == "Primary" ? "1" : "2") +
                                    "</ServerAddressType>" + result + "</DeviceInformation>");
                    }
                    sb.Append("</" + server[0] + ">");
                }
            }
            NotifyConnectionResults(message, reports);
            return sb.Append("</ConnectionResult>").ToString();
        }

        private void NotifyConnectionResults(XmlElement message, List<string> reports)
        {
            string setting = Text(message, "*[local-name()='NotifyExecutionStatus']/*[local-name()='NotificationSetting']");
            string host = Text(message, "*[local-name()='NotifyExecutionStatus']/*[local-name()='Addressinformation']/*[local-name()='HOST']/*[local-name()='NotificationAddress']");
            string port = Text(message, "*[local-name()='NotifyExecutionStatus']/*[local-name()='Addressinformation']/*[local-name()='HOST']/*[local-name()='Portnumber']");
            IPAddress ip;
            int portNo;
            if (setting != "2" || host == null || !IPAddress.TryParse(host, out ip) || !IPAddress.IsLoopback(ip) || !int.TryParse(port, out portNo))
            {
                return;
            }
            XmlElement fv = message["FunctionVersion"];
            string[] version = new string[4];
            string[] parts = { "ApplicationType", "Major", "Minor", "Special" };
            for (int i = 0; i < parts.Length; i++)
            {
                version[i] = fv == null || fv[parts[i]] == null ? "" : fv[parts[i]].InnerText;
            }
            IPEndPoint to = new IPEndPoint(ip, portNo);
            // Posted after the reply, as the printer reports while and after it tests.
            StartThread(() =>
            {
                foreach (string report in reports)
                {
                    try
                    {
                        string status;
                        PostDeviceMessage(to, "DevRptExtNotifyConnectionResultInfo", version[0], version[1], version[2], version[3], report, out status);
                    }
                    catch (Exception)
                    {
                        // a listener that is gone misses the report, as it would from a printer
                    }
                }
            });
        }

        /// <summary>
        /// One connection test: success (1) when the server answers below 400, the HTTP status (3) with its code
        /// otherwise, a time-out (5), or another error (8): no answer, a malformed address, or one off loopback.
        /// </summary>
        private static string ConnectionTest(string address, string serverType)
        {
            string result, code = "", description = "";
            Uri uri;
            IPAddress ip;
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri) || !IPAddress.TryParse(uri.Host.Trim('[', ']'), out ip) ||
                !IPAddress.IsLoopback(ip))
            {
                result = "8";
                description = "The printer stand-in connects to loopback addresses only";
            }
            else
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
                    req.Timeout = 5000;
                    req.Proxy = null;
                    using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                    {
                        result = "1";
                    }
                }
                catch (WebException ex)
                {
                    HttpWebResponse res = ex.Response as HttpWebResponse;
                    if (res != null)
                    {
                        result = "3";
                        code = ((int)res.StatusCode).ToString();
                        res.Close();
                    }
                    else
                    {
                        result = ex.Status == WebExceptionStatus.Timeout ? "5" : "8";
                    }
                    description = ex.Message;
                }
            }
            return "<FinalConnectionServerType>" + serverType + "</FinalConnectionServerType><FinalConnectionServerResult>" + result +
                   "</FinalConnectionServerResult><ErrorCode>" + code + "</ErrorCode><ErrorDescription>" + SecurityEscape(description) +
                   "</ErrorDescription>";
        }
    }
}
