/*
 * Holds one set of device and server connection settings and uses it to manage packages on a
 * device over REST calls with basic authentication. IsApplicationExisting reads the device's
 * application list. InstallApplication and UninstallApplication call it first and then POST or
 * DELETE a package. RequestRPar downloads the webClient package from a server into the local
 * WebClient folder, the same path InstallApplication uploads from. The SSL, address, credential
 * and server properties must be set before any call. Every method reports failure through a false
 * result plus the shared LastError text.
 */
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;

namespace Norrator.GUI.Samsung
{
    /// <summary>
    /// Instance shares one object across callers, but the public constructor also allows separate
    /// objects, each with its own settings and LastError.
    /// </summary>
    public class DeviceSettings 
    {
        /// <summary>
        /// Package for the default variant, read from the CarAPP folder under the program files
        /// root.
        /// </summary>
        private const string _Filename = "SKSMP_SMAR_v1_00_full_IWise_S-210_and_greater2.par";

        /// <summary>
        /// Package for the webClient variant: InstallApplication reads it from the WebClient
        /// folder, and RequestRPar writes the downloaded copy to that same path.
        /// </summary>
        private const string _FileWebName = "SamsungWebClient_v1_00_027_full_IWise_S-210_and_greater2.par";

        /// <summary>
        /// Package for the smartUx variant, read from the CarAPP folder and posted to the smart_ux
        /// path.
        /// </summary>
        private const string _FileSmartUxName = "SamsungSmartUxApp_v2_10_103_full_iWise_S-210_and_greater2.par";

        private static DeviceSettings instance;

        /// <summary>
        /// Chooses https instead of http in every URL built below; the constructor sets it to
        /// false.
        /// </summary>
        private bool _SSL;

        private string _DeviceAdresse;
        private string _Username;
        private string _Password;
        /// <summary>
        /// ServerIP and ServerPort form the host:port used only by RequestRPar; device calls use
        /// DeviceAddress as the whole authority.
        /// </summary>
        private string _ServerIP;

        private string _ServerPort;

        /// <summary>
        /// Set on failure from the raw body, a parsed code and message, a resource string or an
        /// exception message, and never cleared on success. After a false result it may still hold
        /// an older message, e.g. when IsApplicationExisting finds no match.
        /// </summary>
        private string _LastError;

        /// <summary>
        /// GET on this path returns the installed-application list as XML.
        /// </summary>
        private string requestApplication = "/sec/rfiApp";

        /// <summary>
        /// The application ID is formatted in; POST here uploads the package, and DELETE on the
        /// identical pattern below removes it.
        /// </summary>
        private string requestInstallApplication = "/sec/rfiApp/{0}";

        private string requestUninstallApplication = "/sec/rfiApp/{0}";

        /// <summary>
        /// Server path RequestRPar posts to; the response body is saved as the webClient package.
        /// </summary>
        private string requestRPar = "/sec/rfiApp/getRPar";

        /// <summary>
        /// Upload path for the smartUx variant; no ID is appended.
        /// </summary>
        private string requestSmartUxApp = "/sec/smart_ux";

        /// <summary>
        /// The three IDs are matched against the name attribute of list elements and substituted
        /// into the install and uninstall paths.
        /// </summary>
        private string _ApplicationID = "SMAR";

        private string _ApplicationWebClientID = "SAWC";

        private string _ApplicationSmartUxID = "SUXC";

        public DeviceSettings()
        {
            SSL = false;
        }

        public bool SSL { get { return _SSL; } set { _SSL = value; } }
        public string DeviceAddress { get { return _DeviceAdresse; } set { _DeviceAdresse = value; } }
        public string Username { get { return _Username; } set { _Username = value; } }
        public string Password { get { return _Password; } set { _Password = value; } }
        public string ServerIP { get { return _ServerIP; } set { _ServerIP = value; } }
        public string ServerPort { get { return _ServerPort; } set { _ServerPort = value; } }

        public string LastError { get { return _LastError; } set { _LastError = value; } }

        /// <summary>
        /// Creates the shared object on first access and returns the same one afterwards.
        /// </summary>
        public static DeviceSettings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DeviceSettings();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns true only for a 200 response whose root has a list child with the matching name.
        /// smartUx returns false without any request.
        /// </summary>
        public bool IsApplicationExisting(bool webClient = false, bool smartUx = false)
        {
            try
            {
                if(smartUx)
                {
                    return false;
                }
                RestClient client = new RestClient(string.Format("http{0}://{1}", SSL ? "s" : string.Empty, DeviceAddress))
                {
                    Authenticator = new HttpBasicAuthenticator(Username, Password)
                };
                // Drops the deserializer registered for application/json; the responses here are
                // read as raw Content and parsed with XmlDocument.
                client.RemoveHandler("application/json");
                var request = new RestRequest(requestApplication, Method.GET);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response.Content);
                    // Matches only direct children of the root element named list; an empty list
                    // leaves the result false.
                    var nodes = doc.DocumentElement.SelectNodes("list");
                    bool scanAppExisting = false;
                    // scanAppExisting is overwritten for each entry, so the break is what keeps a
                    // match; without it a later non-matching entry would reset it to false.
                    foreach (XmlNode node in nodes)
                    {
                        // smartUx never reaches here, so this effectively picks SAWC when
                        // webClient is true and SMAR otherwise.
                        scanAppExisting = (node.Attributes["name"] != null) && (node.Attributes["name"].InnerText == (smartUx? _ApplicationSmartUxID : webClient ? _ApplicationWebClientID : _ApplicationID));
                        if(scanAppExisting)
                        {
                            break;
                        }
                    }
                    return scanAppExisting;

                }
                else
                {
                    // The raw body remains the message unless it contains both "error" and
                    // "code=". In that case the code and message child elements are combined, e.g.
                    // code "404" and message "Not found" give "404 - Not found" followed by a
                    // support line. If that parse throws, the catch replaces it with the exception
                    // text.
                    LastError = response.Content;
                    if (response.Content.Contains("error") && response.Content.Contains("code="))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(response.Content);
                        var nodeMessage = doc.DocumentElement.SelectSingleNode("message");
                        var codeMessage = doc.DocumentElement.SelectSingleNode("code");
                        LastError = codeMessage.InnerText + " - " + nodeMessage.InnerText + "\r\nPlease contact support.";
                    }
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            // Reached after a non-OK response or an exception.
            return false;
        }

        /// <summary>
        /// Refuses to install when the package is already listed. smartUx posts to its own path and
        /// needs markers in the body, while the other variants post to the ID path and need the
        /// returned list entry to carry the same ID.
        /// </summary>
        public bool InstallApplication(bool webClient = false, bool smartUx = false)
        {
            try
            {
                // A failed check (unreachable device, non-OK) also returns false, so the upload
                // still proceeds. The smartUx check never sends a request.
                if (IsApplicationExisting(webClient, smartUx))
                {
                    LastError = Language.Resource.Client_PackageExisting;
                    return false;
                }
                if (smartUx)
                {
                    RestClient client = new RestClient(string.Format("http{0}://{1}", SSL ? "s" : string.Empty, DeviceAddress))
                    {
                        Authenticator = new HttpBasicAuthenticator(Username, Password)
                    };
                    client.RemoveHandler("application/json");
                    var request = new RestRequest(requestSmartUxApp, Method.POST);
                    // Uploads the smartUx package from root\CarAPP\ under the form field CabFile.
                    request.AddFile("CabFile", $@"{Naming.Path.ProgramFilesApplicationRoot}\CarAPP\{_FileSmartUxName}", "application/octet-stream");
                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // A 200 alone is not success; the body must contain both marker strings,
                        // or it becomes LastError.
                        if (response.Content.Contains("expired_time_stamp") && response.Content.Contains("smartux_app"))
                        {
                            return true;
                        }
                        else
                        {
                            LastError = response.Content;
                            return false;
                        }

                    }
                    else
                    {
                        LastError = response.Content;
                        if (response.Content.Contains("error") && response.Content.Contains("code="))
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(response.Content);
                            var nodeMessage = doc.DocumentElement.SelectSingleNode("message");
                            var codeMessage = doc.DocumentElement.SelectSingleNode("code");
                            LastError = codeMessage.InnerText + " - " + nodeMessage.InnerText + "\r\nPlease contact support.";
                        }
                        return false;
                    }
                }
                // Only non-smartUx calls reach here, so every smartUx side of the ternaries below
                // is skipped. With webClient true, this posts root\WebClient\ plus the web package
                // to /sec/rfiApp/SAWC. Otherwise it posts root\CarAPP\ plus _Filename to
                // /sec/rfiApp/SMAR.
                RestClient client2 = new RestClient(string.Format("http{0}://{1}", SSL ? "s" : string.Empty, DeviceAddress))
                {
                    Authenticator = new HttpBasicAuthenticator(Username, Password)
                };
                client2.RemoveHandler("application/json");
                var request2 = new RestRequest(string.Format(requestInstallApplication, (smartUx ? _ApplicationSmartUxID : webClient ? _ApplicationWebClientID : _ApplicationID)), Method.POST);
                request2.AddFile(smartUx ? "SmartUxCab" : "CabFile", $@"{Naming.Path.ProgramFilesApplicationRoot}" + (smartUx ? "\\CarAPP\\" : webClient ? @"\WebClient\" : @"\CarAPP\") + (smartUx? _FileSmartUxName : webClient ? _FileWebName : _Filename), "application/octet-stream");
                IRestResponse response2 = client2.Execute(request2);
                if (response2.StatusCode != HttpStatusCode.OK)
                {
                    LastError = response2.Content;
                    if (response2.Content.Contains("error") && response2.Content.Contains("code="))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(response2.Content);
                        var nodeMessage = doc.DocumentElement.SelectSingleNode("message");
                        var codeMessage = doc.DocumentElement.SelectSingleNode("code");
                        LastError = codeMessage.InnerText + " - " + nodeMessage.InnerText + "\r\nPlease contact support.";
                    }
                    return false;
                }
                else
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response2.Content);
                    // Only the first list child is checked; if none exists, node is null and the
                    // catch returns false with the exception message.
                    var node = doc.DocumentElement.SelectSingleNode("list");
                    return ((node.Attributes["name"] != null) && (node.Attributes["name"].InnerText == (smartUx ? _ApplicationSmartUxID : webClient ? _ApplicationWebClientID : _ApplicationID)));
                }

            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// smartUx returns true with no request. Other variants must be listed, then are deleted by
        /// ID. A 404 or another non-OK status returns false with LastError set.
        /// </summary>
        public bool UninstallApplication(bool webClient = false, bool smartUx = false)
        {
            try
            {
                if (smartUx)
                {
                    return true;
                }
                // smartUx is always false here after the early return. A check that failed for
                // another reason, such as an exception, also lands here, and its message is
                // replaced by the not-existing text.
                if (!IsApplicationExisting(webClient))
                {
                    LastError = Language.Resource.Client_PackageNotExisting;
                    return false;
                }
                RestClient client = new RestClient(string.Format("http{0}://{1}", SSL ? "s" : string.Empty, DeviceAddress))
                {
                    Authenticator = new HttpBasicAuthenticator(Username, Password)
                };
                client.RemoveHandler("application/json");
                var request = new RestRequest(string.Format(requestUninstallApplication, (smartUx ? _ApplicationSmartUxID : webClient ? _ApplicationWebClientID : _ApplicationID)), Method.DELETE);
                IRestResponse response = client.Execute(request);
                // Handled before the general non-OK branch, so a 404 reports the not-existing text
                // rather than the raw body.
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    LastError = Language.Resource.Client_PackageNotExisting;
                    return false;
                }
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    LastError = response.Content;
                    if (response.Content.Contains("error") && response.Content.Contains("code="))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(response.Content);
                        var nodeMessage = doc.DocumentElement.SelectSingleNode("message");
                        var codeMessage = doc.DocumentElement.SelectSingleNode("code");
                        LastError = codeMessage.InnerText + " - " + nodeMessage.InnerText + "\r\nPlease contact support.";
                    }

                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Posts form parameters to the server and writes the raw response bytes to the webClient
        /// package path, replacing any file already there. A non-OK status keeps the body as
        /// LastError.
        /// </summary>
        public bool RequestRPar()
        {
            try
            {
                RestClient client = new RestClient(string.Format("http{0}://{1}:{2}", SSL ? "s" : string.Empty, ServerIP, ServerPort))
                {
                    Authenticator = new HttpBasicAuthenticator(Username, Password)
                };
                client.RemoveHandler("application/json");
                var request = new RestRequest(requestRPar, Method.POST);
                // ServerIP and ServerPort are sent again as ipAddress and deviceID, together with
                // a fixed userID and the device address.
                request.AddParameter("ipAddress", ServerIP);
                request.AddParameter("deviceID", ServerPort);
                request.AddParameter("userID", "0987654321");
                request.AddParameter("DeviceAddress", DeviceAddress);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    LastError = response.Content;
                    return false;
                }
                else
                {
                    // The WebClient folder must already exist; otherwise File.Create throws, and
                    // its message becomes LastError.
                    System.IO.FileStream _FileStream = System.IO.File.Create($@"{Naming.Path.ProgramFilesApplicationRoot}\WebClient\" + _FileWebName);
                    // The write length is the number of bytes actually received in RawBytes.
                    _FileStream.Write(response.RawBytes, 0, response.RawBytes.Length);
                    _FileStream.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        } 
    }
}
