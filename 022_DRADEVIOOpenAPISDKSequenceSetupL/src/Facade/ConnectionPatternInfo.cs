/*
 * Holds five on/off flags that choose which server addresses get a connection check, and converts
 * them to and from the ConnectionPattern message. The flags cover the primary and secondary
 * addresses of the application server and of the web contents server, plus only the primary
 * address of the job status notification server. The constructor sets every flag to true.
 * ToConnectionPattern writes all five flags into new message sections through OAPConvert.OFFON.
 * Parse reads values back but overwrites only the flags whose section and value are both present,
 * so absent parts keep their current values.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Each m_ field backs the public property of the same name, and they are also read and written
    /// directly by ToConnectionPattern and Parse.
    /// </summary>
    public class ConnectionPatternInfo
    {
        private bool m_ApplicationServerPrimaryAddress;

        private bool m_ApplicationServerSecondaryAddress;

        private bool m_JobStatusNotificationServerPrimaryAddress;

        private bool m_WebContentsServerPrimaryAddress;

        private bool m_WebContentsServerSecondaryAddress;

        /// <summary>
        /// An instance built here and sent without changes asks for a connection check on all five
        /// addresses.
        /// </summary>
        public ConnectionPatternInfo()
        {
            this.m_ApplicationServerPrimaryAddress = true;

            this.m_ApplicationServerSecondaryAddress = true;

            this.m_JobStatusNotificationServerPrimaryAddress = true;

            this.m_WebContentsServerPrimaryAddress = true;

            this.m_WebContentsServerSecondaryAddress = true;
        }

        /// <summary>
        /// Builds a new message on every call and fills in all three testing sections, so no
        /// section of the result is left null even when a flag is false.
        /// </summary>
        public ConnectionPattern ToConnectionPattern()
        {
            ConnectionPattern messagePattern = new ConnectionPattern();
            messagePattern.ApplicationServerTesting = new ApplicationServerTesting();
            // OFFON maps each bool to the message's value type. Parse uses the reverse overload to
            // turn those values back into flags.
            messagePattern.ApplicationServerTesting.PrimaryAddress = OAPConvert.OFFON(this.m_ApplicationServerPrimaryAddress);
            messagePattern.ApplicationServerTesting.SecondaryAddress = OAPConvert.OFFON(this.m_ApplicationServerSecondaryAddress);

            // This section has no SecondaryAddress assignment because the class keeps no such flag
            // for this server.
            messagePattern.JobStatusNotificationServerTesting = new JobStatusNotificationServerTesting();
            messagePattern.JobStatusNotificationServerTesting.PrimaryAddress = OAPConvert.OFFON(this.m_JobStatusNotificationServerPrimaryAddress);

            messagePattern.WebContentsServerTesting = new WebContentsServerTesting();
            messagePattern.WebContentsServerTesting.PrimaryAddress = OAPConvert.OFFON(this.m_WebContentsServerPrimaryAddress);
            messagePattern.WebContentsServerTesting.SecondaryAddress = OAPConvert.OFFON(this.m_WebContentsServerSecondaryAddress);

            return messagePattern;
        }

        /// <summary>
        /// Works as a partial update, not a reset. For example, on a new instance, a source with
        /// only ApplicationServerTesting.PrimaryAddress set changes that one flag and leaves the
        /// other four true.
        /// </summary>
        public void Parse(ConnectionPattern source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A missing section is skipped instead of clearing its flags, and each address inside
            // a present section is checked for null separately.
            if (source.ApplicationServerTesting != null)
            {
                if (source.ApplicationServerTesting.PrimaryAddress != null)
                {
                    this.m_ApplicationServerPrimaryAddress = OAPConvert.OFFON(source.ApplicationServerTesting.PrimaryAddress);
                }

                if (source.ApplicationServerTesting.SecondaryAddress != null)
                {
                    this.m_ApplicationServerSecondaryAddress = OAPConvert.OFFON(source.ApplicationServerTesting.SecondaryAddress);
                }
            }

            if (source.JobStatusNotificationServerTesting != null)
            {
                if (source.JobStatusNotificationServerTesting.PrimaryAddress != null)
                {
                    this.m_JobStatusNotificationServerPrimaryAddress = OAPConvert.OFFON(source.JobStatusNotificationServerTesting.PrimaryAddress);
                }
            }

            if (source.WebContentsServerTesting != null)
            {
                if (source.WebContentsServerTesting.PrimaryAddress != null)
                {
                    this.m_WebContentsServerPrimaryAddress = OAPConvert.OFFON(source.WebContentsServerTesting.PrimaryAddress);
                }

                if (source.WebContentsServerTesting.SecondaryAddress != null)
                {
                    this.m_WebContentsServerSecondaryAddress = OAPConvert.OFFON(source.WebContentsServerTesting.SecondaryAddress);
                }
            }
        }

        /// <summary>
        /// Gets and sets whether to require confirmation of connection of the primary address of the application authentication server.
        /// </summary>
        public bool ApplicationServerPrimaryAddress
        {
            get { return this.m_ApplicationServerPrimaryAddress; }
            set { this.m_ApplicationServerPrimaryAddress = value; }
        }

        /// <summary>
        /// Gets and sets whether to require confirmation of connection of the secondary address of the application authentication server.
        /// </summary>
        public bool ApplicationServerSecondaryAddress
        {
            get { return this.m_ApplicationServerSecondaryAddress; }
            set { this.m_ApplicationServerSecondaryAddress = value; }
        }

        /// <summary>
        /// Gets and sets whether to require confirmation of connection of the primary address of the job status notification server.
        /// </summary>
        public bool JobStatusNotificationServerPrimaryAddress
        {
            get { return this.m_JobStatusNotificationServerPrimaryAddress; }
            set { this.m_JobStatusNotificationServerPrimaryAddress = value; }
        }

        /// <summary>
        /// Gets and sets whether to require confirmation of connection of the primary address of the web contents server.
        /// </summary>
        public bool WebContentsServerPrimaryAddress
        {
            get { return this.m_WebContentsServerPrimaryAddress; }
            set { this.m_WebContentsServerPrimaryAddress = value; }
        }

        /// <summary>
        /// Gets and sets whether to require confirmation of connection of the secondary address of the web contents server.
        /// </summary>
        public bool WebContentsServerSecondaryAddress
        {
            get { return this.m_WebContentsServerSecondaryAddress; }
            set { this.m_WebContentsServerSecondaryAddress = value; }
        }
    }
}
