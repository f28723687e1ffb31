namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using System.Collections;

    /// <summary>
    /// Input Control Resource Collection class.
    /// </summary>
    public class InputControlResourceCollection : CollectionBase
    {
        /// <summary>
        /// Six is only the starting value of Limit; Add does not check it, so the list can grow
        /// past it.
        /// </summary>
        private const int SIZE_LIMIT = 6;

        private int m_Limit;

        /// <summary>
        /// constructor.
        /// </summary>
        public InputControlResourceCollection()
        {
            this.m_Limit = SIZE_LIMIT;
        }

        /// <summary>
        /// Add method.
        /// </summary>
        /// <param name="inpRes"> input control resource instance</param>
        /// <returns>the index of the element added to the instance</returns>
        public int Add(InputControlResource inpRes)
        {
            // Returns the new element's index, as CollectionBase's list Add does; null and
            // duplicates are not rejected here.
            return base.List.Add(inpRes);
        }

        /// <summary>
        /// Indexer method.
        /// </summary>
        /// <param name="index">index of list</param>
        public InputControlResource this[int index]
        {
            get
            {
                return (InputControlResource)base.List[index];
            }
        }

        /// <summary>
        /// to get Limit
        /// </summary>
        public int Limit
        {
            get
            {
                return this.m_Limit;
            }
            // The setter can replace the limit, including with a value below the current Count;
            // nothing here trims the list.
            set
            {
                this.m_Limit = value;
            }
        }
    }
}
