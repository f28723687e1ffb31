namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS
{
    /// <summary>
    /// AppButton class
    /// </summary>
    public class AppButton
    {
        // Name
        private string m_Name;
        /// <summary>
        /// AppButton constructor
        /// </summary>
        public AppButton()
        {
        }

        /// <summary>
        /// AppButton constructor
        /// </summary>
        /// <param name="name">name</param>
        public AppButton(string name)
        {
            // The name is stored as given; null and empty are both kept, and Equals treats null as
            // different from any string.
            m_Name = name;
        }

        /// <summary>
        /// Clone processing
        /// </summary>
        /// <returns>target object</returns>
        public AppButton Clone()
        {
            // Generate an instance of the original class.
            AppButton obj = new AppButton();

            // Copy each member.
            obj.Name = m_Name;

            // The copy is shallow only in the sense that strings are immutable, so sharing the
            // reference is equivalent to copying it.
            return obj;
        }

        /// <summary>
        /// Compare processing
        /// </summary>
        /// <param name="obj">target object</param>
        /// <returns>comparison result</returns>
        public bool Equals(AppButton obj)
        {
            // Whether it is not a null object is confirmed.
            if (obj != null)
            {
                // We check the member variables one by one.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    // Exactly one side null means unequal; two nulls fall through and compare
                    // equal.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    // The comparison is ordinal and case sensitive, so names differing only in
                    // case are unequal.
                    return false;
                }
                else
                {
                    // Two buttons that both have a null name are equal.
                    return true;
                }
            }
            else
            {
                // A null argument is never equal, even to a button whose name is null.
                return false;
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
    }
}
