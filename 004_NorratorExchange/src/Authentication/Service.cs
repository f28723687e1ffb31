using Microsoft.Exchange.WebServices.Data;

namespace Norrator.Exchange.Authentication
{
    using System;
    using System.Net;

    /// <summary>
    /// Creates the Exchange service object for a user.
    /// </summary>
    public static class Service
    {
        /// <summary>
        /// Create a service for the given schema version at the given EWS URL, signed in with the
        /// user's credentials; the listener, when given, receives the trace of each request.
        /// </summary>
        /// <param name="userData">User credentials</param>
        /// <param name="listener">Trace listener, may be null</param>
        /// <param name="url">EWS Service URL</param>
        /// <param name="version">Exchange schema version to request</param>
        public static ExchangeService ConnectToService(IUserData userData, ITraceListener listener, string url, ExchangeVersion version)
        {
            ExchangeService service = new ExchangeService(version);

            if (listener != null)
            {
                service.TraceListener = listener;
                service.TraceEnabled = true;
            }

            service.Credentials = new WebCredentials(new NetworkCredential(userData.EmailAddress, userData.Password));
            service.Url = new Uri(url);

            return service;
        }
    }
}
