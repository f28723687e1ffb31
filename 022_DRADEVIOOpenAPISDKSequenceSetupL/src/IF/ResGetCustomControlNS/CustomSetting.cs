/*
 * Holds one ID string for a custom setting. Clone copies it, and Equals returns true when both IDs
 * are null or equal under ordinal, case-sensitive comparison, and false for a null argument.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomControlNS
{

    public class CustomSetting
    {
        public CustomSetting()
        {
        }
        public CustomSetting Clone()
        {
            CustomSetting o = new CustomSetting();
            o.ID = this.m_ID;
            return o;
        }
        public bool Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                // A null ID matches only another null ID.
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) return false;
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID)) return false;
                return true;
            }
            return false;
        }
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        string m_ID;
    }

}
