using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
	public class ConnectionResult
	{
        public ApplicationServerTesting ApplicationServerTesting
        {
            get { return m_ApplicationServerTesting; }
            set { m_ApplicationServerTesting = value; }
        }
        private ApplicationServerTesting m_ApplicationServerTesting;

        public JobStatusNotificationServerTesting JobStatusNotificationServerTesting
        {
            get { return m_JobStatusNotificationServerTesting; }
            set { m_JobStatusNotificationServerTesting = value; }
        }
        private JobStatusNotificationServerTesting m_JobStatusNotificationServerTesting;

        public WebContentsServerTesting WebContentsServerTesting
        {
            get { return m_WebContentsServerTesting; }
            set { m_WebContentsServerTesting = value; }
        }
        private WebContentsServerTesting m_WebContentsServerTesting;

		/// <summary>
		/// Starting every member at null means a member that Clone skips stays null in the copy.
		/// </summary>
		public ConnectionResult ()
		{
			m_ApplicationServerTesting = null;
			m_JobStatusNotificationServerTesting = null;
			m_WebContentsServerTesting = null;
		}

		/// <summary>
		/// The three members are copied independently. For example, a source with only
		/// WebContentsServerTesting set yields a copy with that one member cloned and the other two
		/// null.
		/// </summary>
		public ConnectionResult Clone ()
		{
  			ConnectionResult ConnectionResultData = new ConnectionResult();
			if (m_ApplicationServerTesting != null) { ConnectionResultData.ApplicationServerTesting = m_ApplicationServerTesting.Clone(); }
			if (m_JobStatusNotificationServerTesting != null) { ConnectionResultData.JobStatusNotificationServerTesting = m_JobStatusNotificationServerTesting.Clone(); }
			if (m_WebContentsServerTesting != null) { ConnectionResultData.WebContentsServerTesting = m_WebContentsServerTesting.Clone(); }
            return ConnectionResultData;		
		}
		
       /// <summary>
       /// The members are tested in the order ApplicationServerTesting,
       /// JobStatusNotificationServerTesting, WebContentsServerTesting. A member present on only
       /// one side, or present on both but unequal under its own Equals, ends the comparison with
       /// false. Two nulls are treated as equal.
       /// </summary>
       public bool Equals(ConnectionResult obj)
        {
            if (obj != null)
            {
				if ((this.m_ApplicationServerTesting == null && obj.ApplicationServerTesting != null) ||
                    (this.m_ApplicationServerTesting != null && obj.ApplicationServerTesting == null))
                {
                    return false;
                }
                else if (this.m_ApplicationServerTesting != null && obj.ApplicationServerTesting != null &&
                         !obj.ApplicationServerTesting.Equals(this.m_ApplicationServerTesting))
                {
                    return false;
                }

				// This member's Equals is called on the argument's value with this instance's
				// value as its parameter, the same direction used for the other members.
				if ((this.m_JobStatusNotificationServerTesting == null && obj.JobStatusNotificationServerTesting != null) ||
                    (this.m_JobStatusNotificationServerTesting != null && obj.JobStatusNotificationServerTesting == null))
                {
                    return false;
                }
                else if (this.m_JobStatusNotificationServerTesting != null && obj.JobStatusNotificationServerTesting != null &&
                         !obj.JobStatusNotificationServerTesting.Equals(this.m_JobStatusNotificationServerTesting))
                {
                    return false;
                }

				if ((this.m_WebContentsServerTesting == null && obj.WebContentsServerTesting != null) ||
                    (this.m_WebContentsServerTesting != null && obj.WebContentsServerTesting == null))
                {
                    return false;
                }
                else if (this.m_WebContentsServerTesting != null && obj.WebContentsServerTesting != null &&
                         !obj.WebContentsServerTesting.Equals(this.m_WebContentsServerTesting))
                {
                    return false;
                }
                return true;
            }
            // A null argument is unequal to every instance.
            return false;
        }
	}
}
