// Stands in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data):
// the service object, its version, credentials and tracing. No Exchange server is reachable here,
// so the service works on a local mailbox store (MailboxFolder.Path) instead of sending SOAP
// requests to Url; the signed-in user names the mailbox.
using System;
using System.Net;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion
    {
        Exchange2010,
        Exchange2013
    }

    /// <summary>
    /// Receives the trace of each request the service makes.
    /// </summary>
    public interface ITraceListener
    {
        void Trace(string traceType, string traceMessage);
    }

    public abstract class ExchangeCredentials
    {
        internal abstract string UserName { get; }
    }

    public class WebCredentials : ExchangeCredentials
    {
        private readonly ICredentials m_Credentials;

        public WebCredentials(ICredentials credentials)
        {
            m_Credentials = credentials;
        }

        internal override string UserName
        {
            get
            {
                NetworkCredential credential = m_Credentials == null ? null : m_Credentials.GetCredential(null, "Basic");
                return credential == null ? null : credential.UserName;
            }
        }
    }

    public class ExchangeServerInfo
    {
        internal ExchangeServerInfo(int majorVersion)
        {
            MajorVersion = majorVersion;
        }

        public int MajorVersion { get; private set; }
    }

    public class ExchangeService
    {
        /// <summary>
        /// The version the local store answers as: 15, the schema of Exchange 2013 and later.
        /// </summary>
        private const int ServerMajorVersion = 15;

        private readonly ExchangeVersion m_RequestedServerVersion;

        public ExchangeService(ExchangeVersion requestedServerVersion)
        {
            m_RequestedServerVersion = requestedServerVersion;
        }

        public Uri Url { get; set; }

        public ExchangeCredentials Credentials { get; set; }

        public ITraceListener TraceListener { get; set; }

        public bool TraceEnabled { get; set; }

        /// <summary>
        /// Null until the first request, which fills it from the server's answer.
        /// </summary>
        public ExchangeServerInfo ServerInfo { get; private set; }

        /// <summary>
        /// Finds the items of a folder that match an AQS query of System.Message.Size terms, newest
        /// first, at most as many as the view's page size; each carries its read state.
        /// </summary>
        public FindItemsResults<Item> FindItems(WellKnownFolderName parentFolderName, string queryString, ItemView view)
        {
            Mailbox mailbox = Request("FindItem", parentFolderName + " " + queryString);
            FindItemsResults<Item> results = new FindItemsResults<Item>();
            foreach (string id in mailbox.Find(parentFolderName, queryString))
            {
                if (results.Items.Count >= view.PageSize)
                {
                    break;
                }
                results.Items.Add(new EmailMessage(this, new ItemId(id)) { IsRead = Mailbox.IsRead(mailbox.ItemPath(new ItemId(id))) });
            }
            return results;
        }

        /// <summary>
        /// Opens the signed-in user's mailbox for one request: the URL and credentials must be set,
        /// the request is traced, and the server's version is filled in.
        /// </summary>
        internal Mailbox Request(string operation, string detail)
        {
            if (Url == null)
            {
                throw new InvalidOperationException("The Url property on the ExchangeService object must be set.");
            }
            string user = Credentials == null ? null : Credentials.UserName;
            string key = Mailbox.Key(user);
            if (key == null)
            {
                throw new InvalidOperationException("The request failed. The remote server returned an error: (401) Unauthorized.");
            }
            if (TraceEnabled && TraceListener != null)
            {
                TraceListener.Trace("EwsRequest", operation + " (" + m_RequestedServerVersion + ", " + Url + ", " + user + "): " + detail);
            }
            ServerInfo = new ExchangeServerInfo(ServerMajorVersion);
            return new Mailbox(key, user);
        }
    }
}
