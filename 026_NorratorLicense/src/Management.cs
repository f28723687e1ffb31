using System.ServiceModel;

namespace Norrator.License
{
    /// <summary>
    /// Makes the clients of the licence server's web services.
    /// </summary>
    public static class Management
    {
        /// <summary>
        /// Gets a client of the licence service. The server is the LicenseServerAddress setting
        /// (host or host:port); the endpoint name is the service's path on it.
        /// </summary>
        public static WS_License.LicenseClient GetLicenseClient(string endpoint)
        {
            string address = string.Format("http://{0}/{1}", Norrator.Settings.Register.Settings.LicenseServerAddress, endpoint);
            return new WS_License.LicenseClient(new BasicHttpBinding(), new EndpointAddress(address));
        }
    }
}
