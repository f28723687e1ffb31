/*
 * Wraps one optional LogVersion. Clone duplicates it through LogVersion.Clone when it is set.
 * Equals passes when neither side has one or when LogVersion.Equals holds.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LogVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceInfoNS
{
    public class JobLogInformation
    {
        private LogVersion m_LogVersion;

        /// <summary>
        /// LogVersion stays null until a caller sets it through the property.
        /// </summary>
        public JobLogInformation()
        {
        }

        public JobLogInformation Clone()
        {
            JobLogInformation copy = new JobLogInformation();
            if (m_LogVersion != null)
                copy.LogVersion = m_LogVersion.Clone();
            return copy;
        }

        public bool Equals(JobLogInformation obj)
        {
            if (obj == null)
                return false;

            // The null-state check runs first, so the Equals call below is never made on a null.
            if ((m_LogVersion == null) != (obj.LogVersion == null))
                return false;
            if (m_LogVersion != null && !obj.LogVersion.Equals(m_LogVersion))
                return false;

            return true;
        }

        public LogVersion LogVersion
        {
            get { return m_LogVersion; }
            set { m_LogVersion = value; }
        }
    }
}
