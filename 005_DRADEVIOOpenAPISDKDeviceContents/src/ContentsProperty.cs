/*
 * One file entry of a contents listing, holding a name, a size and a modified value; ContentsList
 * fills an array of these from the device's file elements.
 */
namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{

    /// <summary>
    /// ContentsProperty
    /// </summary> 
    public class ContentsProperty
    {
	    private string m_name;
        private uint m_size;
        /// <summary>
        /// Filled from the device's modified element, which ContentsList renames to ModifiedDate;
        /// it stays a string, with no date parsing here.
        /// </summary>
        private string m_modifiedDate;
        #region Propaty of ContentsProperty
       
        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
        /// <summary>
        /// Size.
        /// </summary>
        public uint Size
        {
            get
            {
                return m_size;
            }
            set
            {
                m_size = value;
            }
        }
        /// <summary>
        /// ModifiedDate.
        /// </summary>
        public string ModifiedDate
        {
            get
            {
                return m_modifiedDate;
            }
            set
            {
                m_modifiedDate = value;
            }
        }
        #endregion
    }
}
