namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetIconNS
{
    public class ApplicationRegistration
    {
        //一覧ID
        private string m_No;
        //識別ID
        private string m_ID;

        //util
        public ApplicationRegistration() { }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration obj = new ApplicationRegistration();
            obj.m_No = m_No;
            obj.m_ID = m_ID;

            return obj;
        }

        /// <summary>
        /// A null argument gives false. No is compared before ID. A pair of nulls counts as a
        /// match, so { No = null, ID = "a" } equals another { No = null, ID = "a" }, while null
        /// against "a" does not.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (m_No == null && obj.No != null ||
                    m_No != null && obj.No == null) return false;
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No)) return false;

                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null) return false;
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID)) return false;

                return true;
            }

            return false;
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
