/*
 * Carries a single No string, which can be set through the constructor or the property. Clone
 * copies it to a new instance, and Equals treats null on both sides as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS
{
    public class ApplicationRegistration
    {
        private string m_No;

        public ApplicationRegistration()
        {
        }

        public ApplicationRegistration(string no)
        {
            m_No = no;
        }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration copy = new ApplicationRegistration();
            copy.No = m_No;
            return copy;
        }

        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null)
                return false;

            // Example: No null on this side and "1" on the other fails here, before any string
            // comparison runs.
            if ((m_No == null) != (obj.No == null))
                return false;
            if (m_No != null && !obj.No.Equals(m_No))
                return false;

            return true;
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
