/*
 * Carries one string, No, for application registration. Clone copies it, and Equals treats two
 * nulls as equal, one null as unequal, and otherwise compares the strings ordinally and
 * case-sensitively.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{

    public class ApplicationRegistration
    {
        public ApplicationRegistration()
        {
        }
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration o = new ApplicationRegistration();
            o.No = this.m_No;
            return o;
        }
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A null No matches only another null No, never any set value.
                if (m_No == null && obj.No != null || m_No != null && obj.No == null) return false;
                if (m_No != null && obj.No != null && !obj.No.Equals(this.m_No)) return false;
                return true;
            }
            return false;
        }
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
        string m_No;
    }

}
