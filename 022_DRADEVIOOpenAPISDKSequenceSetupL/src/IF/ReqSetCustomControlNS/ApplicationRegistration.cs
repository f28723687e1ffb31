/*
 * Holds a registration's No and ID strings. Clone copies both into a new instance, and the Equals
 * overload treats two instances as equal only when each field is either null on both sides or
 * ordinally equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS
{
    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public ApplicationRegistration()
        {
        }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration copy = new ApplicationRegistration();
            copy.No = m_No;
            copy.ID = m_ID;
            return copy;
        }

        /// <summary>
        /// This overloads Equals rather than overriding Equals(object). Collections that use
        /// default equality, such as List.Contains, therefore still compare references.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj == null)
                return false;

            if ((m_No == null) != (obj.No == null))
                return false;
            if (m_No != null && !obj.No.Equals(m_No))
                return false;

            if ((m_ID == null) != (obj.ID == null))
                return false;
            if (m_ID != null && !obj.ID.Equals(m_ID))
                return false;

            return true;
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
