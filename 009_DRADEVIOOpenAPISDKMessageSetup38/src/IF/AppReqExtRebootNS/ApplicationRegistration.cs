/*
 * A request entry with an extension identifying ID and a registration number, both optional
 * strings. Clone copies both references into a new instance, and Equals compares them field by
 * field with null-aware checks.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS
{
    public class ApplicationRegistration
    {
        private string m_ID;
        private string m_No;

        // util
        public ApplicationRegistration() { }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration obj = new ApplicationRegistration();
            obj.m_ID = m_ID;
            obj.m_No = m_No;

            return obj;
        }

        /// <summary>
        /// A null argument gives false. ID is checked before No, and the method returns false at
        /// the first field that differs. Both fields null on both sides is equal, for example { ID
        /// = null, No = null } equals a fresh ApplicationRegistration.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) return false;
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;
                if (m_No == null && obj.No != null ||
                    m_No != null && obj.No == null) return false;
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No)) return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// 拡張機能識別ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 登録No
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
