/*
 * Lists, uploads to and deletes from a device's WebDAV content folders, and downloads a job log.
 * Each public call normalizes the URL so an unbracketed IPv6 host gets brackets, creates a fresh
 * GetRequest, PutRequest or DeleteRequest and calls its SendMessage, adding proxy credentials only
 * when both were given. The nested WebDAVRequest base builds an HttpWebRequest with the stored
 * timeout and proxy, takes verb and body from its subclass, and turns the reply or an HTTP error
 * status into an HttpResultInfo. Folder calls authenticate with the folder segment after
 * /DAV/Browser/Application/ and the application ID, while the job log uses its own ID and
 * password.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;

using DRADEVIO.OpenAPISDK.Common.Certificate;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    /// <summary>
    /// Class there are functions of webDAV.
    /// </summary>
    public class DeviceContentsManager
    {
        // CONST for default port no.
        public const Int32 DEFAULT_PORT_NO = 80;

        /// <summary>
        /// Matches the segments GetFolderID looks for; the segment after Application in a request
        /// URL is taken as the folder ID.
        /// </summary>
        private const String CONTEXETPATH_BASE = "/DAV/Browser/Application/";

        /// <summary>
        /// Member names double as HTTP verb text through ToString, so each name must match the verb
        /// exactly; GET, PUT and DELETE are the ones the request classes send.
        /// </summary>
        private enum MethodType
        {
            PROPFIND,
            PROPPATCH,
            MKCOL,
            COPY,
            MOVE,
            LOCK,
            UNLOCK,
            OPTIONS,
            GET,
            HEAD,
            POST,
            PUT,
            DELETE
        };

        /// <summary>
        /// Proxy as host:port after IPv6Normalize, or null when no proxy is used; InitCommonSetting
        /// also treats an empty string as no proxy.
        /// </summary>
        private string m_pxyAddress;
        /// <summary>
        /// Milliseconds, copied to each request's HttpWebRequest.Timeout.
        /// </summary>
        private Int32 m_timeout;
        /// <summary>
        /// Proxy credentials are attached only when both this and m_pxyPassword are non-empty;
        /// otherwise the SendMessage overloads without proxy credentials are used.
        /// </summary>
        private string m_pxyUserName = null;
        private string m_pxyPassword = null;


        #region propaty
		
		/// <summary>
        /// The https(or http) of the proxy. The format is &lt;host&gt;:&lt;port&gt;
        /// </summary>
    	public string ProxyAddress
        {
            get { return m_pxyAddress; }
        }

        /// <summary>
        /// Timeout of process. Unit is ms.
        /// </summary>
        public Int32 Timeout
        {
            get { return m_timeout; }
        }

        /// <summary>
        /// Proxy username.
        /// </summary>
        public string ProxyUserName
        {
            get { return m_pxyUserName; }
        }

        /// <summary>
        /// Proxy password.
        /// </summary>
        public string ProxyPassword
        {
            get { return m_pxyPassword; }
        }

		#endregion
		
      
        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="proxyAddress">Proxy address.the format is &lt;host&gt;:&lt;port&gt;.Valid only for HTTPS. null to not change.</param>
		/// <param name="timeOut">Timeout.I set a value in 1-300000ms.</param>
		/// <param name="proxyUserName">Proxy username.Valid only for HTTPS.</param>
		/// <param name="proxyPassword">Proxy password.Valid only for HTTPS.</param>
		/// <exception cref="ArgumentException">ArgumentException</exception>
        public DeviceContentsManager(string proxyAddress, Int32 timeOut, string proxyUserName, string proxyPassword)
        {
            // A raw IPv6 proxy address gets brackets, so ::1 becomes [::1]; IPv4 literals, host
            // names and null pass through unchanged.
            m_pxyAddress = IPv6Normalize(proxyAddress);
            m_timeout = timeOut;
            m_pxyUserName = proxyUserName;
            m_pxyPassword = proxyPassword;
        }

        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="proxyAddress">Proxy address.the format is &lt;host&gt;:&lt;port&gt;.Valid only for HTTPS. null to not change.</param>
		/// <param name="timeOut">Timeout.I set a value in 1-300000ms.</param>
		/// <exception cref="ArgumentException">ArgumentException</exception>
		public DeviceContentsManager(string proxyAddress, Int32 timeOut)
        {
            // Proxy credentials stay null here, so every call picks the SendMessage overloads
            // without proxy credentials.
            m_pxyAddress = IPv6Normalize(proxyAddress);
            m_timeout = timeOut;
        }

        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="timeOut">Timeout.I set a value in 1-300000ms.</param>
		/// <exception cref="ArgumentException">ArgumentException</exception>
		public DeviceContentsManager(Int32 timeOut)
        {
            // No proxy: InitCommonSetting then installs an empty proxy, so requests also ignore
            // any system-wide proxy setting.
            m_pxyAddress = null;
            m_timeout = timeOut;
        }

        /// <summary>
        /// Webdav supports "Get Contents List". 
        /// </summary>
        /// <param name="applicationID">Application ID</param>
        /// <param name="url">the url of the target contents folder.</param>
        /// <param name="responseGetData">Return Value.</param>
        /// <returns>result(bool,string),string,List(uint,string</returns> 
        /// <exception cref="ArgumentException">ArgumentException</exception>
        public HttpResultInfo GetContentsList(String applicationID, String url, ref ContentsList responseGetData)
        {
            // Receives the open response body from SendMessage; it stays null when the server
            // answers with an error status, and the finally block closes it otherwise.
            Stream xmlstream = null;

            try
            {
                // A fresh GetRequest per call, so its certificate manager and request settings are
                // not shared between calls.
                WebDAVRequest task = new GetRequest();

                HttpResultInfo returnValue;
                // Both proxy name and password must be non-empty to send proxy credentials; if
                // either is missing, the call drops to the overload without them.
                if (!String.IsNullOrEmpty(m_pxyUserName) && !String.IsNullOrEmpty(m_pxyPassword))
                {
                    // This overload derives the folder ID from the URL path and sends it as the
                    // user name, with the application ID as the password.
                    returnValue = task.SendMessage(URIIPv6Normalize(url),
                        m_timeout, m_pxyAddress, applicationID, null, out xmlstream, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    returnValue = task.SendMessage(URIIPv6Normalize(url),
                        m_timeout, m_pxyAddress, applicationID, null, out xmlstream);
                }

                // An HTTP error status comes back as a result with TotalStatus false and no body,
                // so the caller's ContentsList is left untouched.
                if (returnValue.TotalStatus != true)
                {
                    return returnValue;
                }

                // The whole body is read into a single UTF-8 string, since ChangeXMLTagName works
                // on the complete text.
                using (StreamReader reader = new StreamReader(xmlstream, System.Text.Encoding.UTF8))
                {
                    // XmlDeserialize is an instance method, so responseGetData must be non-null on
                    // entry; its result replaces the caller's reference.
                    responseGetData = responseGetData.XmlDeserialize(reader.ReadToEnd());
                    if (responseGetData == null)
                    {
                        // A null deserialization result is turned into SDKLibraryXmlException
                        // rather than returned as success.
                        throw new SDKLibraryXmlException("Response Message is broken.");
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on every path, including a deserialization failure, so the response stream
                // and its connection are released.
                if (xmlstream != null)
                {
                    xmlstream.Close();
                }
            }
        }



        /// <summary>
        /// WebDAV supports "Upload Content".
        /// </summary>
        /// <param name="applicationID">Application ID</param>
        /// <param name="url">the url of the target contents folder.</param>
        /// <param name="filepath">the filepath to upload</param>
        /// <returns>result(bool,string)</returns> 
        /// <exception cref="ArgumentException">ArgumentException</exception>
        public HttpResultInfo UploadContent(String applicationID, String url, String filepath)
        {
            try
            {
                // A missing file is reported with SDKLibraryFileNotFoundException carrying the
                // path, before any request is made.
                if (File.Exists(filepath))
                {
                    // FileShare.Read lets other readers keep the file open; the stream is disposed
                    // after the upload overload returns, once the whole request has completed.
                    using (FileStream fs = new FileStream(
                        filepath, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // Only the last path part is sent: with a folder URL ending in
                        // Application/app1 and a path ending in a.pdf, the PUT targets
                        // .../Application/app1/a.pdf.
                        String filename = Path.GetFileName(filepath);

                        // The URL is normalized here and again in the stream overload after the
                        // file name is appended.
                        return UploadContent(applicationID, URIIPv6Normalize(url), filename, fs);
                    }
                }
                else
                {
                    throw new SDKLibraryFileNotFoundException(
                        "The specified file doesn't exist.", filepath);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// WebDAV supports "Upload Content".
        /// </summary>
        /// <param name="applicationID">Application ID</param>
        /// <param name="url">the url of the target contents folder.</param>
        /// <param name="filename">the name of uploading file.</param>
        /// <param name="filestream">Opened File Stream</param>
        /// <returns>result(bool,string)</returns> 
        /// <exception cref="ArgumentException">ArgumentException</exception>
        public HttpResultInfo UploadContent(String applicationID, String url, String filename, Stream filestream)
        {
            // The PUT reply body is not handed to the caller; it is closed in the finally block.
            Stream resultStream = null;

            try
            {
                WebDAVRequest task = new PutRequest();

                if (!String.IsNullOrEmpty(m_pxyUserName) && !String.IsNullOrEmpty(m_pxyPassword))
                {
                    // The file name is appended after a slash and the result normalized again;
                    // GetFolderID then reads the segment right after Application, which is the
                    // folder when url names one.
                    return task.SendMessage(URIIPv6Normalize(url + "/" + filename),
                        m_timeout, m_pxyAddress, applicationID, filestream, out resultStream, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    return task.SendMessage(URIIPv6Normalize(url + "/" + filename),
                        m_timeout, m_pxyAddress, applicationID, filestream, out resultStream);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (resultStream != null)
                {
                    resultStream.Close();
                }
            }
        }

        /// <summary>
        /// WebDAV supports "Delete Content".
        /// </summary>
        /// <param name="applicationID">Application ID</param>
        /// <param name="url">the url of the target content.</param>
        /// <returns>result(bool,string)</returns> 
        /// <exception cref="ArgumentException">ArgumentException</exception>
        public HttpResultInfo DeleteContent(String applicationID, String url)
        {
            Stream resultStream = null;

            try
            {
                // DeleteRequest sends an explicit zero-length body instead of none.
                WebDAVRequest task = new DeleteRequest();

                if (!String.IsNullOrEmpty(m_pxyUserName) && !String.IsNullOrEmpty(m_pxyPassword))
                {
                    // The URL names the content itself; its segment after Application still
                    // supplies the folder ID used as the user name.
                    return task.SendMessage(URIIPv6Normalize(url),
                        m_timeout, m_pxyAddress, applicationID, null, out resultStream, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    return task.SendMessage(URIIPv6Normalize(url),
                        m_timeout, m_pxyAddress, applicationID, null, out resultStream);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (resultStream != null)
                {
                    resultStream.Close();
                }
            }
        }

        /// <summary>
        /// Get Job Log.
        /// </summary>
        /// <param name="url">the url of the job log.</param>
        /// <param name="logadminID">the token id.</param>
        /// <param name="logadminPassword">the token password.</param>
        /// <param name="joblogData">Joblog data of return value.</param>
        /// <returns>result</returns> 
        /// <exception cref="ArgumentException">ArgumentException</exception>
        public HttpResultInfo GetJobLog(String url, String logadminID, String logadminPassword, ref Stream joblogData)
        {
            try
            {
                // Unlike the folder calls, this passes the log admin ID and password straight to
                // the credential overloads, so no folder ID is extracted and the URL need not
                // contain the DAV/Browser/Application path.
                WebDAVRequest task = new GetRequest();

                if (!String.IsNullOrEmpty(m_pxyUserName) && !String.IsNullOrEmpty(m_pxyPassword))
                {
                    // joblogData receives the open response stream and is not closed here, so the
                    // caller must close it; on an HTTP error status it is set to null.
                    return task.SendMessage(URIIPv6Normalize(url), m_timeout,
                        m_pxyAddress, logadminID, logadminPassword, null, out joblogData, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    // Without proxy credentials the seven-argument overload is used, with the same
                    // credential mapping.
                    return task.SendMessage(URIIPv6Normalize(url), m_timeout,
                        m_pxyAddress, logadminID, logadminPassword, null, out joblogData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get ip address string from url.
        /// </summary>
        /// <param name="uri">
        /// A scheme or uniform resource locator. for Ipv4 or Ipv6.
        /// </param>
        /// <returns>Ip Address string</returns>
        /// <exception cref="ArgumentNullException">ArgumentNullException</exception>
        /// <exception cref="UriFormatException">UriFormatException</exception>
        public static string URI2IPAddress(string uri)
        {
            try
            {
                string ip = null;

                //get the IPv4/Ipv6 address
                try
                {
                    // Uri.Host keeps the brackets of an IPv6 host, so a URI with [::1] as host
                    // yields [::1]; an empty host is turned into a UriFormatException to reach the
                    // fallback below.
                    ip = new Uri(uri, false).Host;
                    if (ip == null || ip == string.Empty)
                    {
                        throw new UriFormatException();
                    }
                }
                catch (UriFormatException ex)
                {
                    string uripart = null;
                    //uri exclude "://"
                    int startindex = uri.IndexOf("://", 0);
                    if (startindex < 0)
                    {
                        new UriFormatException();
                        // No scheme separator: the original UriFormatException propagates.
                        throw ex;
                    }
                    //get the separator of host or ip address
                    int endindex = uri.IndexOf("/", startindex + "://".Length);

                    if (endindex < 0 || endindex < startindex)
                    {
                        new UriFormatException();
                        throw ex;
                    }


                    uripart = uri.Substring(startindex + "://".Length, endindex - (startindex + "://".Length));

                    // Text that is not an IP address makes IPAddress.Parse throw FormatException,
                    // which propagates to the caller.
                    IPAddress addr = IPAddress.Parse(uripart);
                    if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                    {
                        // Only the host is wanted here, so the bracketed form is reparsed and its
                        // Host, brackets included, is returned.
                        ip = new Uri(uri.Replace(uripart, "[" + uripart + "]"), false).Host;
                    }
                    else if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        // An IPv4 literal reaching the fallback is reported as a
                        // UriFormatException rather than retried.
                        throw new UriFormatException();

                    }
                }
                // ip is null only if the fallback parsed an address that is neither IPv4 nor IPv6.
                return ip;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Normalize IPv6 URI.
        /// </summary>
        /// <param name="internetAddress">Internet Address</param>
        /// <returns>Normalized IPv6 URI</returns>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        private string URIIPv6Normalize(string internetAddress)
        {
            try
            {
                string ip = null;

                //get the IPv4/Ipv6 address
                try
                {
                    // Same structure as URI2IPAddress, but returns AbsoluteUri, the canonical form
                    // of the whole URI, for example with the scheme lower-cased and spaces
                    // percent-escaped.
                    ip = new Uri(internetAddress, false).AbsoluteUri;

                    if (ip == null || ip == string.Empty)
                    {
                        throw new UriFormatException();
                    }

                }
                catch (UriFormatException ex)
                {
                    string uripart = null;
                    //uri exclude "://"
                    int startindex = internetAddress.IndexOf("://", 0);
                    if (startindex < 0)
                    {
                        // Here a missing separator throws a new UriFormatException, while an IPv4
                        // host below rethrows the original one.
                        throw new UriFormatException();
                    }
                    //get the separator of host or ip address
                    int endindex = internetAddress.IndexOf("/", startindex + "://".Length);

                    if (endindex < 0 || endindex < startindex)
                    {
                        throw new UriFormatException();
                    }


                    uripart = internetAddress.Substring(startindex + "://".Length, endindex - (startindex + "://".Length));

                    IPAddress addr = IPAddress.Parse(uripart);
                    if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                    {
                        ip = new Uri(internetAddress.Replace(uripart, "[" + uripart + "]"), false).AbsoluteUri;
                    }
                    else if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        // An IPv4 host here rethrows the first UriFormatException from the Uri
                        // parse.
                        throw ex;
                    }
                }

                return ip;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Normalize IPv6.
        /// </summary>
        /// <param name="ipOrHostName">IPv4, IPv6 or host name</param>
        /// <returns>strIPAddress</returns>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        private string IPv6Normalize(string ipOrHostName)
        {
            string strIPAddress = null;
            bool isHostName = false;
            IPAddress ip = null;

            // Checked first because IPAddress.Parse throws ArgumentNullException on null; null
            // means no proxy.
            if (ipOrHostName == null)
            {
                return null;
            }

            try
            {
                // Text that does not parse as an address, such as a host name or the empty string,
                // is returned as given; the empty string later counts as no proxy.
                ip = IPAddress.Parse(ipOrHostName);
            }
            catch (FormatException)
            {
                //ipOrHostName is host name
                strIPAddress = ipOrHostName;
                isHostName = true;
            }

            if (!isHostName)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    // Bracketed text is kept; otherwise ::1 becomes [::1].
                    if (ipOrHostName[0] == '[' && ipOrHostName[ipOrHostName.Length - 1] == ']')
                    {
                        strIPAddress = ipOrHostName;
                    }
                    else
                    {
                        strIPAddress = "[" + ipOrHostName + "]";
                    }
                }
                else if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    // IPv4 needs no brackets and is returned unchanged.
                    strIPAddress = ipOrHostName;
                }
            }

            return strIPAddress;
        }

        #region private class "WebDAVRequest" for communicating(sending messages) with the device.

        /// <summary>
        /// Carries out one HTTP exchange as a template: the public SendMessage overloads create the
        /// HttpWebRequest, attach credentials, ask the subclass for the verb and body, send, and
        /// map the reply to an HttpResultInfo. The overloads taking an application ID derive the
        /// user name from the URL through GetFolderID, while the others take user name and password
        /// directly. Subclasses override SetMethodType, SetBodyMessage and the two-argument
        /// SendMessage.
        /// </summary>
        private abstract class WebDAVRequest
        {
            /// <summary>
            /// Used only for https URLs: Lock is taken before the exchange, and SetCertificate
            /// followed by Unlock run in the finally block.
            /// </summary>
            private CertificateManager m_CertificateManager;

            /// <summary>
            /// Constractor
            /// </summary>
            public WebDAVRequest()
            {
                // Each request object gets its own manager, and the outer class creates a new
                // request object per call, so each call works with its own manager instance.
                this.m_CertificateManager = new CertificateManager();
            }

            /// <summary>
            /// Send Message and get reply
            /// </summary>
            /// <param name="url">URL</param>
            /// <param name="timeout">timeout</param>
            /// <param name="proxyAddress">Proxy Address</param>
            /// <param name="applicationID">the Application ID</param>
            /// <param name="resStream">Response Stream</param>
            /// <returns>result</returns> 
            public HttpResultInfo SendMessage(string url, int timeout, string proxyAddress,
            string applicationID, out Stream resStream)
            {
                try
                {
                    // Throws SDKLibraryArgumentException before any network activity if the URL
                    // lacks the DAV/Browser/Application/folder path.
                    string folderID = this.GetFolderID(url);

                    // The folder ID travels as the user name and the application ID as the
                    // password; the null request stream means no body is passed to SetBodyMessage.
                    return this.SendMessage(url, timeout, proxyAddress,
                        folderID, applicationID, null, out resStream);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Send Message and get reply
            /// </summary>
            /// <param name="url">URL</param>
            /// <param name="timeout">timeout</param>
            /// <param name="proxyAddress">Proxy Address</param>
            /// <param name="applicationID">the Application ID</param>
            /// <param name="reqStream">request(outgoing) Stream</param>
            /// <param name="resStream">Response Stream</param>
            /// <param name="proxyUserName">Proxy username</param>
            /// <param name="proxyPassword">Proxy password</param>
            /// <returns>result</returns> 
            public HttpResultInfo SendMessage(string url, int timeout, string proxyAddress, 
                string applicationID, Stream reqStream, out Stream resStream, string proxyUserName, string proxyPassword)
            {
                try
                {
                    // Used by the folder calls when proxy credentials are set, with the same
                    // folder ID mapping.
                    string folderID = this.GetFolderID(url);

                    return this.SendMessage(url, timeout, proxyAddress,
                        folderID, applicationID, reqStream, out resStream, proxyUserName, proxyPassword);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Send Message and get reply
            /// </summary>
            /// <param name="url">URL</param>
            /// <param name="timeout">timeout</param>
            /// <param name="proxyAddress">Proxy Address</param>
            /// <param name="applicationID">the Application ID</param>
            /// <param name="reqStream">request(outgoing) Stream</param>
            /// <param name="resStream">Response Stream</param>
            /// <returns>result</returns> 
            public HttpResultInfo SendMessage(string url, int timeout, string proxyAddress,
            string applicationID, Stream reqStream, out Stream resStream)
            {
                try
                {
                    // Used by GetContentsList, UploadContent and DeleteContent when no proxy
                    // credentials are set.
                    string folderID = this.GetFolderID(url);

                    return this.SendMessage(url, timeout, proxyAddress,
                        folderID, applicationID, reqStream, out resStream);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Send Message and get reply
            /// </summary>
            /// <param name="url">URL</param>
            /// <param name="timeout">timeout</param>
            /// <param name="proxyAddress">Proxy Address</param>
            /// <param name="userName">the token id</param>
            /// <param name="password">the token password</param>
            /// <param name="reqStream">request(outgoing) Stream</param>
            /// <param name="resStream">Response Stream</param>
            /// <param name="proxyUserName">Proxy username</param>
            /// <param name="proxyPassword">Proxy password</param>
            /// <returns>result</returns> 
            public HttpResultInfo SendMessage(string url, int timeout, string proxyAddress,
                string userName, string password,
                Stream reqStream, out Stream resStream, 
                string proxyUserName, string proxyPassword)
            {
                try
                {
                    // Assigned first so the out parameter is null on the error-status path, where
                    // SetErrorResult leaves it unset.
                    resStream = null;
                    // Case-sensitive prefix test; URLs from the outer class have been through
                    // Uri.AbsoluteUri, which lower-cases the scheme.
                    bool certificateFlg = url.StartsWith("https");
                    HttpWebRequest httpWebRequest = this.InitCommonSetting(url, timeout, proxyAddress);
                    // A plain NetworkCredential, which HttpWebRequest offers to whichever
                    // authentication scheme the server challenges with.
                    httpWebRequest.Credentials = this.SetDigestCredential(userName, password);
                    
                    // Set on the request's proxy object, which InitCommonSetting has made either a
                    // WebProxy or the empty proxy.
                    if (proxyUserName != null && proxyPassword != null)
                    {
                        httpWebRequest.Proxy.Credentials = this.SetDigestCredential(proxyUserName, proxyPassword);
                    }

                    httpWebRequest.Method = this.SetMethodType();

                    // The body depends on the subclass: null for GET leaves ContentLength unset,
                    // an empty array for DELETE sets it to 0, and PUT sets it to the file length.
                    byte[] httpBodyByte = this.SetBodyMessage(reqStream);
                    if (httpBodyByte != null)
                    {
                        // ContentLength must be set before GetRequestStream is called in the write
                        // step.
                        httpWebRequest.ContentLength = httpBodyByte.Length;
                    }

                    HttpWebResponse httpWebResponse = null;
                    try
                    {
                        if (certificateFlg)
                        {
                            // Lock and the unlock in finally are gated on the same flag, so https
                            // requests lock and unlock and http requests do neither.
                            this.m_CertificateManager.Lock();
                        }

                        // The body is written before GetResponse because the request stream must
                        // be finished before the response is read.
                        this.SendMessage(httpWebRequest, httpBodyByte);
                        httpWebResponse = this.ReceiveMessage(httpWebRequest);
                        // The response object is not disposed here; its stream passes to the
                        // caller through resStream, and closing that stream releases the
                        // connection.
                        return this.SetSuccessResult(httpWebResponse, out resStream);
                    }
                    catch (WebException ex)
                    {
                        // ProtocolError means the server answered with an error status, and that
                        // response is turned into a result with TotalStatus false; WebExceptions
                        // with any other status, such as a timeout or a failed connection, are
                        // rethrown.
                        if (ex.Status == WebExceptionStatus.ProtocolError)
                        {
                            // The error response is disposed after its status is read, so no body
                            // from an error reply reaches the caller.
                            using (HttpWebResponse errorResponse = (HttpWebResponse)ex.Response)
                            {
                                return this.SetErrorResult(httpWebRequest, errorResponse);
                            }
                        }
                        throw ex;
                    }
                    finally
                    {
                        if (certificateFlg)
                        {
                            // Runs after the exchange whether it succeeded, returned an error
                            // result or threw; SetCertificate is called before Unlock.
                            this.m_CertificateManager.SetCertificate();
                            this.m_CertificateManager.Unlock();
                        }
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Send Message and get reply
            /// </summary>
            /// <param name="url">URL</param>
            /// <param name="timeout">timeout</param>
            /// <param name="proxyAddress">Proxy Address</param>
            /// <param name="userName">the token id</param>
            /// <param name="password">the token password</param>
            /// <param name="reqStream">request(outgoing) Stream</param>
            /// <param name="resStream">Response Stream</param>
            /// <returns>result</returns> 
            public HttpResultInfo SendMessage(string url, int timeout, string proxyAddress,
                string userName, string password,
                Stream reqStream, out Stream resStream)
            {
                // Same sequence as the overload above without the proxy-credential step, so a
                // change to one usually belongs in the other too.
                try
                {
                    resStream = null;
                    bool certificateFlg = url.StartsWith("https");
                    HttpWebRequest httpWebRequest = this.InitCommonSetting(url, timeout, proxyAddress);
                    httpWebRequest.Credentials = this.SetDigestCredential(userName, password);

                    httpWebRequest.Method = this.SetMethodType();

                    byte[] httpBodyByte = this.SetBodyMessage(reqStream);
                    if (httpBodyByte != null)
                    {
                        httpWebRequest.ContentLength = httpBodyByte.Length;
                    }

                    HttpWebResponse httpWebResponse = null;
                    try
                    {
                        if (certificateFlg)
                        {
                            this.m_CertificateManager.Lock();
                        }

                        this.SendMessage(httpWebRequest, httpBodyByte);
                        httpWebResponse = this.ReceiveMessage(httpWebRequest);
                        return this.SetSuccessResult(httpWebResponse, out resStream);
                    }
                    catch (WebException ex)
                    {
                        if (ex.Status == WebExceptionStatus.ProtocolError)
                        {
                            using (HttpWebResponse errorResponse = (HttpWebResponse)ex.Response)
                            {
                                return this.SetErrorResult(httpWebRequest, errorResponse);
                            }
                        }
                        throw ex;
                    }
                    finally
                    {
                        if (certificateFlg)
                        {
                            this.m_CertificateManager.SetCertificate();
                            this.m_CertificateManager.Unlock();
                        }
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Get FolderID
            /// </summary>
            /// <param name="url">URL</param>
            /// <returns>FolderID</returns> 
            private string GetFolderID(string url)
            {
                try
                {
                    string contextName = "";

                    // Splitting on '/' keeps the scheme and empty parts, so for a URL ending in
                    // /DAV/Browser/Application/app1/a.pdf the segments come out in order and app1
                    // is returned.
                    string[] urlParts = url.Split('/');

                    for (int i = 0; i < urlParts.Length; i++)
                    {
                        // Once fewer than four segments remain from i, no match is possible and
                        // the URL is rejected; a URL ending at /Application with no folder segment
                        // fails here.
                        if (i + 3 >= urlParts.Length)
                        {
                            throw new SDKLibraryArgumentException(
                                "The context path is an invalid format.");
                        }

                        // Segment names are matched case-sensitively, and the first
                        // DAV/Browser/Application run found wins.
                        if (urlParts[i] == "DAV"
                                && urlParts[i + 1] == "Browser"
                                && urlParts[i + 2] == "Application")
                        {
                            contextName = urlParts[i + 3];
                            break;
                        }
                    }

                    // Catches a match whose folder segment is empty, as when the URL ends in
                    // /Application/.
                    if (contextName == "")
                    {
                        throw new SDKLibraryArgumentException(
                             "The context path is an invalid format.");
                    }

                    return contextName;


                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Initialize(common) Settings for Setting
            /// </summary>
            /// <param name="url">URL</param>
            /// <param name="timeout">timeout</param>
            /// <param name="proxyAddress">Proxy Address</param>
            /// <returns>WebRequest</returns> 
            private HttpWebRequest InitCommonSetting(string url, int timeout, string proxyAddress)
            {
                try
                {
                    // WebRequest.Create picks the request type from the scheme; a scheme such as
                    // ftp or file yields another WebRequest type and this cast throws.
                    HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

                    // Sends Connection: close, so each call opens and drops its own connection.
                    httpWebRequest.KeepAlive = false;
                    // Milliseconds; it applies to GetResponse and GetRequestStream.
                    httpWebRequest.Timeout = timeout;
                    if (proxyAddress != null && proxyAddress.Length > 0)
                    {
                        // WebProxy turns the host:port text into a proxy URI; the brackets from
                        // IPv6Normalize keep an IPv6 host apart from its port in that form.
                        httpWebRequest.Proxy = new WebProxy(proxyAddress);
                    }
                    else
                    {
                        // The empty proxy makes the request go direct, ignoring system proxy
                        // settings.
                        httpWebRequest.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                    }

                    return httpWebRequest;

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Set Credential
            /// </summary>
            /// <param name="userName">User name.</param>
            /// <param name="password">Password.</param>
            /// <returns>NetworkCredential</returns> 
            private NetworkCredential SetDigestCredential(string userName, string password)
            {
                try
                {
                    //Set info for authentication and cerate the header.
                    return new NetworkCredential(userName, password);

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// ReceiveMessage
            /// </summary>
            /// <param name="httpWebRequest">httpWebRequest</param>
            /// <returns>HttpWebResponse</returns> 
            private HttpWebResponse ReceiveMessage(HttpWebRequest httpWebRequest)
            {
                try
                {
                    // GetResponse throws WebException for error statuses; SendMessage above
                    // catches it and inspects its Status.
                    return (HttpWebResponse)httpWebRequest.GetResponse();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Set Success Return Value.
            /// </summary>
            /// <param name="httpWebResponse">httpWebResponse</param>
            /// <param name="resStream">Response Stream</param>
            /// <returns>result</returns> 
            private HttpResultInfo SetSuccessResult(HttpWebResponse httpWebResponse, out Stream resStream)
            {
                try
                {
                    HttpResultInfo result = new HttpResultInfo();

                    result.TotalStatus = true;

                    // The status line is rebuilt with a fixed HTTP/1.1 prefix, so a 201 Created
                    // reply gives HTTP/1.1 201 Created.
                    result.HttpResponse = String.Format(
                        "HTTP/1.1 {0} {1}",
                        ((int)httpWebResponse.StatusCode).ToString(),
                        httpWebResponse.StatusDescription);

                    // The caller owns this stream and must close it.
                    resStream = httpWebResponse.GetResponseStream();

                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            /// <summary>
            /// Set Error Return Value.
            /// </summary>
            /// <param name="httpWebRequest">httpWebRequest</param>
            /// <param name="httpWebResponse">httpWebResponse</param>
            /// <returns>result</returns> 
            private HttpResultInfo SetErrorResult(HttpWebRequest httpWebRequest, HttpWebResponse httpWebResponse)
            {
                try
                {
                    HttpResultInfo result = new HttpResultInfo();

                    result.TotalStatus = false;

                    result.HttpResponse = String.Format(
                        "HTTP/1.1 {0} {1}",
                        ((int)httpWebResponse.StatusCode).ToString(),
                        httpWebResponse.StatusDescription);

                    // ErrorInfomation is filled only on this path; success results leave it null.
                    result.ErrorInfomation = new HttpErrorInfo();
                    // HttpWebRequest.Address is the URI that actually answered, which can differ
                    // from the requested one after a redirect.
                    result.ErrorInfomation.ErrorResource = httpWebRequest.Address.AbsoluteUri;
                    // The message comes from the fixed table below; for example, 404 gives the
                    // not-found text.
                    result.ErrorInfomation.ErrorMessage = SetHttpErrorMessage((int)httpWebResponse.StatusCode);

                    return result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Set the error message corresponding to the status code of http.
            /// </summary>
            /// <param name="statusCode">int Status cord</param>
            /// <returns>string error messages</returns>
            protected string SetHttpErrorMessage(int statusCode)
            {
                // Codes not listed, such as 400 or 409, fall through to the generic
                // undefined-error message.
                switch (statusCode)
                {

                    case 200:
                        return "Success: The Get Contetnt List succeeds.";

                    case 201:
                        return "Success: The Upload Content succeeds.";

                    case 204:
                        return "Success: The Delete Content succeeds.";

                    case 207:
                        return "Success: The PROPFIND method succeeds.";

                    case 401:
                        return "Error: Need the authentication or failed the authentication.";

                    case 403:
                        return "Error: Refused to access the content." + Environment.NewLine +
                            "( The device is not DeviceLock status, so the request is not accepted. )";

                    case 404:
                        return "Error: The specified folder/file is not found.";

                    case 405:
                        return "Error: The prohibition character is included in the file name or the file name is too long.";

                    case 500:
                        return "Error: Failed to upload the content by excess of number of files or size of one file.";

                    case 501:
                        return "Error: The request method is not supported.";

                    case 503:
                        return "Error: Service cannot temporarily be used by the overload and maintenance.";

                    case 505:
                        return "Error: The version of HTTP is not supported.";

                    case 507:
                        return "Error: The memory capacity of the folder exceed.";
                }

                return "Error: Undefined Error happend.";

            }


            #region Propaty
            // need overload

            /// <summary>
            /// Set Message Type By HttpWebRequest
            /// </summary>
            /// <returns>string method type</returns>
            protected virtual string SetMethodType()
            {
                try
                {
                    // Base default; GetRequest, PutRequest and DeleteRequest each override this
                    // with their verb.
                    return null;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Set MessageBody
            /// </summary>
            /// <param name="filestream">filestream</param>
            /// <returns>byte everything.</returns>
            protected virtual byte[] SetBodyMessage(Stream filestream)
            {
                try
                {
                    // Null means no body: ContentLength stays unset and, with the default write
                    // step, nothing is sent. GetRequest relies on this.
                    return null;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// send Message
            /// </summary>
            /// <param name="httpWebRequest">WebRequest</param>
            /// <param name="httpBodyByte">body</param>
            protected virtual void SendMessage(HttpWebRequest httpWebRequest, byte[] httpBodyByte)
            {
                // The default write step does nothing; GetRequest keeps it, while PutRequest and
                // DeleteRequest override it.
                try
                {

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
            #endregion

        /// <summary>
        /// Class for webDAV Get method.
        /// </summary>
        private class GetRequest : WebDAVRequest
        {
            /// <summary>
            /// Set Message Type By HttpWebRequest
            /// </summary>
            /// <returns>string method type</returns>
            protected override string SetMethodType()
            {
                try
                {
                    // ToString of the enum member gives the verb text GET.
                    return MethodType.GET.ToString();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }   
            #endregion
        
        #region private class for communicating(sending messages) with the device.

        /// <summary>
        /// Class for webDAV Put method.
        /// </summary>
        private class PutRequest : WebDAVRequest
        {
            /// <summary>
            /// Set Message Type By HttpWebRequest
            /// </summary>
            /// <returns>string method type</returns>
            protected override string SetMethodType()
            {
                try
                {
                    // PUT comes from the enum name; PutRequest also supplies the body and writes
                    // it.
                    return MethodType.PUT.ToString();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Set MessageBody
            /// </summary>
            /// <param name="filestream">filestream</param>
            /// <returns>byte everything.</returns>
            protected override byte[] SetBodyMessage(Stream filestream)
            {
                try
                {
                    // The whole stream is buffered in memory, sized by Length, so the stream must
                    // support Length; from UploadContent(filepath) it is a FileStream opened for
                    // reading.
                    byte[] httpBodyByte = new byte[filestream.Length];
                    filestream.Read(httpBodyByte, 0, httpBodyByte.Length);

                    return httpBodyByte;

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// send Message
            /// </summary>
            /// <param name="httpWebRequest">WebRequest</param>
            /// <param name="httpBodyByte">body</param>
            protected override void SendMessage(HttpWebRequest httpWebRequest, byte[] httpBodyByte)
            {
                try
                {
                    // One write matching the ContentLength already set; disposing the request
                    // stream completes the body before GetResponse.
                    using (Stream reqStream = httpWebRequest.GetRequestStream())
                    {
                        reqStream.Write(httpBodyByte, 0, httpBodyByte.Length);
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Class for webDAV Delete method.
        /// </summary>
        private class DeleteRequest : WebDAVRequest
        {
            /// <summary>
            /// Set Message Type By HttpWebRequest
            /// </summary>
            /// <returns>string method type</returns>
            protected override string SetMethodType()
            {
                try
                {
                    return MethodType.DELETE.ToString();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Set MessageBody
            /// </summary>
            /// <param name="filestream">filestream</param>
            /// <returns>byte everything.</returns>
            protected override byte[] SetBodyMessage(Stream filestream)
            {
                try
                {
                    // A zero-length array rather than null, so the caller sets ContentLength to 0
                    // and the write step below skips the request stream.
                    return new byte[0];

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// send Message
            /// </summary>
            /// <param name="httpWebRequest">WebRequest</param>
            /// <param name="httpBodyByte">body</param>
            protected override void SendMessage(HttpWebRequest httpWebRequest, byte[] httpBodyByte)
            {
                try
                {
                    //If Content-Length=0, It becomes 400 errors.
                    if (httpBodyByte.Length > 0)
                    {
                        using (Stream reqStream = httpWebRequest.GetRequestStream())
                        {
                            reqStream.Write(httpBodyByte, 0, httpBodyByte.Length);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        #endregion

        } //end of pblic class.
}
