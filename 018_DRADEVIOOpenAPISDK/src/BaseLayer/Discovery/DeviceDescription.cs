using System;
using System.IO;
using System.Net;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Reads a device's description (its capabilities) over HTTP
    /// </summary>
    public class DeviceDescription
    {
        /// <summary>
        /// User-Agent sent with the request
        /// </summary>
        public const string DEFAULT_USERAGENT = "DRADEVIO-OpenAPISDK";

        private DeviceDescription()
        {
        }

        /// <summary>
        /// GETs the device description and returns it as XML; null when the device cannot be
        /// reached, answers with an error or sends no XML.
        /// </summary>
        /// <param name="proxyUri">Proxy address ("host:port" or URI); empty for a direct connection</param>
        /// <param name="uri">Device description URI</param>
        /// <param name="timeout">Timeout in milliseconds</param>
        /// <param name="userAgent">User-Agent</param>
        /// <param name="userName">Proxy user name</param>
        /// <param name="password">Proxy password</param>
        public static XmlDocument GetDeviceCapabilityByHttp(string proxyUri, string uri, int timeout, string userAgent, string userName, string password)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
                req.Method = "GET";
                req.Timeout = timeout;
                req.ReadWriteTimeout = timeout;
                req.UserAgent = userAgent;
                req.KeepAlive = false;
                if (!string.IsNullOrEmpty(proxyUri))
                {
                    WebProxy proxy = new WebProxy(proxyUri);
                    if (!string.IsNullOrEmpty(userName))
                    {
                        proxy.Credentials = new NetworkCredential(userName, password);
                    }
                    req.Proxy = proxy;
                }
                else
                {
                    req.Proxy = null;
                }

                using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                using (Stream stream = res.GetResponseStream())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(stream);
                    return doc;
                }
            }
            catch (WebException)
            {
                return null;
            }
            catch (XmlException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
