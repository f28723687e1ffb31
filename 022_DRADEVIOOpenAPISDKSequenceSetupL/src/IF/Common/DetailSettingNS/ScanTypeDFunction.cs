/*
 * Holds four settings for a scan function: a job notification setting, an authentication type
 * string, a job ticket skip setting and an initial mode string. It offers a deep Clone and a
 * field-by-field Equals. The two nested objects are copied and compared through their own Clone
 * and Equals. The strings are shared and compared with ordinal string equality. The two-argument
 * constructor fills only the first two fields, so JobTicketSkip and InitialMode can be set only
 * through their properties.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan Type D Function class
    /// This class corresponds to the XML element "ScanTypeDFunction" of the OpenAPI.
    /// </summary>
    public class ScanTypeDFunction
    {
        /// <summary>
        /// All four fields start null; each is optional, and Clone and Equals treat null as a valid
        /// value.
        /// </summary>
        private JobNotifySetting m_JobNotifySetting = null;
        private string m_AuthenticationType = null;
        private JobTicketSkip m_JobTicketSkip = null;
        private string m_InitialMode = null;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public ScanTypeDFunction()
        {
            m_JobNotifySetting = null;
            m_JobTicketSkip = null;
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="jobNotifySetting">
        /// Refer to "getJobNotifySetting" of the OpenAPI specifications.
        /// </param>
        /// <param name="authenticationType">
        /// Refer to "getAuthenticationType" of the OpenAPI specifications .
        /// </param>
        public ScanTypeDFunction(JobNotifySetting jobNotifySetting, string authenticationType)
        {
            // Both arguments are stored as given. The job notification object is kept by
            // reference, not cloned, so later edits by the caller show through.
            m_JobNotifySetting = jobNotifySetting;
            m_AuthenticationType = authenticationType;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public ScanTypeDFunction Clone()
        {
            // Starting from a new default instance means any null source field stays null in the
            // clone.
            ScanTypeDFunction clone = new ScanTypeDFunction();

            if (m_JobNotifySetting != null)
            {
                clone.JobNotifySetting = m_JobNotifySetting.Clone();
            }
            // Strings are immutable, so copying the reference is enough for AuthenticationType and
            // InitialMode.
            clone.AuthenticationType = m_AuthenticationType;
            if (null != m_JobTicketSkip)
            {
                clone.JobTicketSkip = m_JobTicketSkip.Clone();
            }
            clone.InitialMode = m_InitialMode;

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "ScanTypeDFunction" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(ScanTypeDFunction obj)
        {
            // A null argument returns false. Comparing an instance with itself returns true,
            // because every field matches.
            if (obj != null)
            {
                // Fields are checked in declaration order, and the first mismatch returns false;
                // e.g. two instances that differ only in InitialMode pass the first three checks
                // and fail at the last.
                if ((null == m_JobNotifySetting && null != obj.JobNotifySetting) ||
                    (null != m_JobNotifySetting && null == obj.JobNotifySetting))
                {
                    return false;
                }
                if (null != m_JobNotifySetting && null != obj.JobNotifySetting)
                {
                    // Delegates to JobNotifySetting's own Equals, so the depth of that comparison
                    // is decided there.
                    if (!obj.JobNotifySetting.Equals(m_JobNotifySetting))
                    {
                        return false;
                    }
                }
                if ((null == m_AuthenticationType && null != obj.AuthenticationType) ||
                    (null != m_AuthenticationType && null == obj.AuthenticationType))
                {
                    return false;
                }
                if (null != m_AuthenticationType && null != obj.AuthenticationType)
                {
                    if (!obj.AuthenticationType.Equals(m_AuthenticationType))
                    {
                        return false;
                    }
                }
                if ((null == m_JobTicketSkip && null != obj.JobTicketSkip) ||
                    (null != m_JobTicketSkip && null == obj.JobTicketSkip))
                {
                    return false;
                }
                if ((null != m_JobTicketSkip) && (null != obj.JobTicketSkip))
                {
                    if (!obj.JobTicketSkip.Equals(m_JobTicketSkip))
                    {
                        return false;
                    }
                }
                if ((null == m_InitialMode && null != obj.InitialMode) ||
                    (null != m_InitialMode && null == obj.InitialMode))
                {
                    return false;
                }
                if (null != m_InitialMode && null != obj.InitialMode)
                {
                    if (!obj.InitialMode.Equals(m_InitialMode))
                    {
                        return false;
                    }
                }
                // All four fields matched, with two nulls counting as a match.
                return true;

            }

            return false;

        }

        /// <summary>
        /// Access to JobNotifySetting
        /// </summary>
        public JobNotifySetting JobNotifySetting
        {
            get
            {
                return m_JobNotifySetting;
            }

            set
            {
                m_JobNotifySetting = value;
            }
        }

        /// <summary>
        /// Access to AuthenticationType
        /// </summary>
        public string AuthenticationType
        {
            get
            {
                return m_AuthenticationType;
            }

            set
            {
                m_AuthenticationType = value;
            }
        }
        /// <summary>
        /// Neither constructor takes this value, so it is set only here; the setter stores the
        /// reference given.
        /// </summary>
        public JobTicketSkip JobTicketSkip
        {
            get
            {
                return m_JobTicketSkip;
            }
            set
            {
                m_JobTicketSkip = value;
            }
        }
        /// <summary>
        /// Also reachable only through this property; null is kept as null by Clone and matches
        /// only null in Equals.
        /// </summary>
        public string InitialMode
        {
            get
            {
                return m_InitialMode;
            }
            set
            {
                m_InitialMode = value;
            }
        }
    }
}
