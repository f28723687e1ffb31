namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    using System.Xml.Serialization;

    /// <summary>Enable settings.</summary>
    public class EnableList
    {
        /// <summary>Enable.</summary>
        private string[] m_Enable;

        /// <summary>Initializes a new instance of the EnableList class.</summary>
        public EnableList()
        {
        }

        /// <summary>Creates a copy of this EnableList object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public EnableList Clone()
        {
            // The copy gets its own array so Add or RemoveAt on either object does not affect the
            // other.
            EnableList obj = new EnableList();

            if (null != this.m_Enable)
            {
                obj.Enable = new string[this.m_Enable.Length];
                for (int i = 0; i < this.m_Enable.Length; i++)
                {
                    obj.Enable[i] = this.m_Enable[i];
                }
            }

            return obj;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(EnableList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null and an empty array compare unequal, so an absent list is distinct from
                    // an empty one.
                    if ((null == this.m_Enable && null != obj.Enable) ||
                        (null != this.m_Enable && null == obj.Enable))
                    {
                        return false;
                    }

                    if (null != this.m_Enable && null != obj.Enable)
                    {
                        if (this.m_Enable.Length != obj.Enable.Length)
                        {
                            return false;
                        }

                        // The same values in a different order compare unequal; each value is
                        // compared ordinally and case-sensitively.
                        for (int i = 0; i < this.m_Enable.Length; i++)
                        {
                            if ((null == this.m_Enable[i] && null != obj.Enable[i])
                                  || (null != this.m_Enable[i] && null == obj.Enable[i]))
                            {
                                return false;
                            }
                            else if (null != this.m_Enable[i] && null != obj.Enable[i])
                            {
                                if (!obj.Enable[i].Equals(this.m_Enable[i]))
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
            if (null == this.m_Enable)
            {
                this.m_Enable = new string[0];
            }
            // The array grows by one on each call; adding a fourth value copies three and returns
            // 3.
            string[] temp = new string[this.m_Enable.Length + 1];
            for (int i = 0; i < this.m_Enable.Length; i++)
            {
                if (null != this.m_Enable[i])
                {
                    temp[i] = this.m_Enable[i];
                }
            }

            // A null target is stored as is and still counts in ArraySize.
            temp[this.m_Enable.Length] = target;
            this.m_Enable = temp;

            return this.m_Enable.Length - 1;
        }
        #endregion

        #region Public Method
        /// <summary>[Offline sample code] Remove value from array.</summary>
        ///
        /// <param name="target">Target index of array to be deleted.</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_Enable)
            {
                return;
            }

            // An out-of-range index is ignored without an exception.
            if (target < 0 || target >= this.m_Enable.Length)
            {
                return;
            }

            int tempPos = 0;
            string[] temp = new string[this.m_Enable.Length - 1];
            for (int i = 0; i < this.m_Enable.Length; i++)
            {
                if (target != i)
                {
                    if (null != this.m_Enable[i] && tempPos < temp.Length)
                    {
                        temp[tempPos] = this.m_Enable[i];
                    }

                    // The position advances for null entries too, so the order of the remaining
                    // values is kept.
                    tempPos++;
                }
            }

            // Removing the last entry leaves an empty array, not null.
            this.m_Enable = temp;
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
                if (null != this.m_Enable)
                {
                    return this.m_Enable.Length.ToString();
                }

                return "0";
            }

            // Values assigned here are dropped, so ArraySize always reflects the real array
            // length.
            set
            {
            }
        }

        /// <summary>Gets or sets the enable.</summary>
        ///
        /// <value>The enable.</value>
        [XmlElement("Enable")]
        public string[] Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
