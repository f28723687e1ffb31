namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    using System.Xml.Serialization;

    /// <summary>The background removal.</summary>
    public class BackgroundRemovalList
    {
        /// <summary>The background lightness and darkness in scanning.</summary>
        private string[] m_BackgroundRemoval;

        /// <summary>Initializes a new instance of the BackgroundRemovalList class.</summary>
        public BackgroundRemovalList()
        {
        }

        /// <summary>Creates a copy of this BackgroundRemovalList object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public BackgroundRemovalList Clone()
        {
            // The copy gets its own array; the strings themselves are shared since they are
            // immutable.
            BackgroundRemovalList obj = new BackgroundRemovalList();

            if (null != this.m_BackgroundRemoval)
            {
                obj.BackgroundRemoval = new string[this.m_BackgroundRemoval.Length];
                for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
                {
                    obj.BackgroundRemoval[i] = this.m_BackgroundRemoval[i];
                }
            }

            return obj;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(BackgroundRemovalList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null and an empty array compare unequal.
                    if ((null == this.m_BackgroundRemoval && null != obj.BackgroundRemoval) ||
                        (null != this.m_BackgroundRemoval && null == obj.BackgroundRemoval))
                    {
                        return false;
                    }

                    if (null != this.m_BackgroundRemoval && null != obj.BackgroundRemoval)
                    {
                        if (this.m_BackgroundRemoval.Length != obj.BackgroundRemoval.Length)
                        {
                            return false;
                        }

                        // Order matters: equal values in a different order make the lists unequal;
                        // each value is compared ordinally and case-sensitively.
                        for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
                        {
                            if ((null == this.m_BackgroundRemoval[i] && null != obj.BackgroundRemoval[i])
                                  || (null != this.m_BackgroundRemoval[i] && null == obj.BackgroundRemoval[i]))
                            {
                                return false;
                            }
                            else if (null != this.m_BackgroundRemoval[i] && null != obj.BackgroundRemoval[i])
                            {
                                if (!obj.BackgroundRemoval[i].Equals(this.m_BackgroundRemoval[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        #region Public Method
        /// <summary>[Offline sample code] Add value to array.</summary>
        ///
        /// <param name="target">Value to be added to the array.</param>
        ///
        /// <returns>Index value of added array.</returns>
        public int Add(string target)
        {
            // A list that was never filled starts empty, so the first Add returns index 0.
            if (null == this.m_BackgroundRemoval)
            {
                this.m_BackgroundRemoval = new string[0];
            }
            // The array grows by exactly one per call; with 2 entries, Add copies both and returns
            // 2.
            string[] temp = new string[this.m_BackgroundRemoval.Length + 1];
            for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
            {
                if (null != this.m_BackgroundRemoval[i])
                {
                    temp[i] = this.m_BackgroundRemoval[i];
                }
            }

            // A null target is stored as is and counted in ArraySize.
            temp[this.m_BackgroundRemoval.Length] = target;
            this.m_BackgroundRemoval = temp;

            return this.m_BackgroundRemoval.Length - 1;
        }
        #endregion

        #region Public Method
        /// <summary>[Offline sample code] Remove value from array.</summary>
        ///
        /// <param name="target">Target index of array to be deleted.</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_BackgroundRemoval)
            {
                return;
            }

            // An out-of-range index leaves the list unchanged without an exception.
            if (target < 0 || target >= this.m_BackgroundRemoval.Length)
            {
                return;
            }

            int tempPos = 0;
            // Length is at least 1 here because the index passed the range check.
            string[] temp = new string[this.m_BackgroundRemoval.Length - 1];
            for (int i = 0; i < this.m_BackgroundRemoval.Length; i++)
            {
                if (target != i)
                {
                    if (null != this.m_BackgroundRemoval[i] && tempPos < temp.Length)
                    {
                        temp[tempPos] = this.m_BackgroundRemoval[i];
                    }

                    // The position advances for null entries as well, so the remaining values keep
                    // their order.
                    tempPos++;
                }
            }

            // Removing the only entry leaves an empty array, not null, and that then compares
            // unequal with a list never filled.
            this.m_BackgroundRemoval = temp;
        }
        #endregion

        /// <summary>Gets or sets the size of the array.</summary>
        ///
        /// <value>The size of the array.</value>
        public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (null != this.m_BackgroundRemoval)
                {
                    return this.m_BackgroundRemoval.Length.ToString();
                }

                return "0";
            }

            // Values assigned here are dropped, so the size always comes from the array.
            set
            {
            }
        }

        /// <summary>Gets or sets the background remove.</summary>
        ///
        /// <value>The background lightness and darkness in scanning.</value>
        [XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval
        {
            get { return this.m_BackgroundRemoval; }
            set { this.m_BackgroundRemoval = value; }
        }
    }
}
