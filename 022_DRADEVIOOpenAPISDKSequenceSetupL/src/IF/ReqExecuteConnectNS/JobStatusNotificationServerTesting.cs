using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// This object is used when the request is sent to notify the device of the job status sending and receiving.
    /// </summary>
    /// <version> 4.8.0 </version>
    public class JobStatusNotificationServerTesting
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the IP address or the host name of the primary destination.
        /// </summary>
        /// <version> 4.8.0 </version>
        private string m_PrimaryAddress;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is the empty constructor.
        /// </summary>
        /// <version> 4.8.0 </version>
        public JobStatusNotificationServerTesting()
        {
        }


        /// <summary>
        /// This method does a deep-copy of the JobStatusNotificationServerTesting object.
        /// </summary>
        /// <returns>returns the JobStatusNotificationServerTesting.</returns>
        /// <version> 4.8.0 </version>
        public JobStatusNotificationServerTesting Clone()
        {
            // The string reference is copied; strings cannot be changed in place, so the copy is
            // independent.
            JobStatusNotificationServerTesting newJobStatusNotificationServerTesting = new JobStatusNotificationServerTesting();
            newJobStatusNotificationServerTesting.PrimaryAddress = this.m_PrimaryAddress;

            return newJobStatusNotificationServerTesting;
        }




        /// <summary>
        /// This method evaluates content equivalence of two JobStatusNotificationServerTesting objects.
        /// </summary>
        /// <param name="obj">JobStatusNotificationServerTesting object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 4.8.0 </version>
        public bool Equals(JobStatusNotificationServerTesting obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                #region PrimaryAddressComparison
                // A null address equals only a null address; an empty string is treated as
                // different from null.
                if ((this.m_PrimaryAddress == null && obj.PrimaryAddress != null) || (this.m_PrimaryAddress != null && obj.PrimaryAddress == null))
                {
                    return false;
                }
                else if (this.m_PrimaryAddress != null && obj.PrimaryAddress != null)
                {
                    // The address is compared as exact text, so a host name and its IP address are
                    // not equal, and neither are names that differ only in letter case.
                    if (!obj.PrimaryAddress.Equals(this.m_PrimaryAddress))
                    {
                        return false;
                    }
                }
                #endregion
                // True only when the addresses match.
                return true;
            }
            return false;
        }
        #endregion

        #region PublicAccesor

        /// <summary>
        /// This property stores the IP address or the host name of the primary destination to/from the XML serializer.
        /// </summary>
        /// <version> 4.8.0 </version>
        public string PrimaryAddress
        {
            // Plain storage; the address is not checked for format.
            get { return this.m_PrimaryAddress; }
            set { this.m_PrimaryAddress = value; }
        }
        #endregion
    }
}
