namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS
{
    using System.Xml.Serialization;

    /// <summary>A collection of web browser fonts.</summary>
    public class FontList
    {
        /// <summary>The font's name.</summary>
        private string[] m_Name;

        /// <summary>Initializes a new instance of the FontList class.</summary>
        public FontList()
        {
        }

        /// <summary>Creates a copy of this FontList object.</summary>
        ///
        /// <returns>A copy of this object.</returns>
        public FontList Clone()
        {
            // The copy gets its own array, so Add or RemoveAt on either object leaves the other
            // unchanged; the strings are shared since they are immutable.
            FontList obj = new FontList();

            if (null != this.m_Name)
            {
                obj.Name = new string[this.m_Name.Length];
                for (int i = 0; i < this.m_Name.Length; i++)
                {
                    obj.Name[i] = this.m_Name[i];
                }
            }

            return obj;
        }

        /// <summary>Tests equality of the specified data with this instance.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(FontList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // An absent array and an empty array differ here: null against a zero-length
                    // array returns false.
                    if ((null == this.m_Name && null != obj.Name) ||
                        (null != this.m_Name && null == obj.Name))
                    {
                        return false;
                    }

                    if (null != this.m_Name && null != obj.Name)
                    {
                        if (this.m_Name.Length != obj.Name.Length)
                        {
                            return false;
                        }

                        // Order matters: the same names in a different order compare unequal.
                        // Comparison is ordinal and case-sensitive through string.Equals.
                        for (int i = 0; i < this.m_Name.Length; i++)
                        {
                            if ((null == this.m_Name[i] && null != obj.Name[i])
                                  || (null != this.m_Name[i] && null == obj.Name[i]))
                            {
                                return false;
                            }
                            else if (null != this.m_Name[i] && null != obj.Name[i])
                            {
                                if (!obj.Name[i].Equals(this.m_Name[i]))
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
            // Add on a list that was never filled starts from an empty array, so the first call
            // returns index 0.
            if (null == this.m_Name)
            {
                this.m_Name = new string[0];
            }
            // The array grows by exactly one on every call, so n calls copy about n*n/2 entries;
            // for 3 entries the fourth Add copies 3 and returns 3.
            string[] temp = new string[this.m_Name.Length + 1];
            for (int i = 0; i < this.m_Name.Length; i++)
            {
                if (null != this.m_Name[i])
                {
                    temp[i] = this.m_Name[i];
                }
            }

            // A null target is stored as is and counts toward ArraySize.
            temp[this.m_Name.Length] = target;
            this.m_Name = temp;

            return this.m_Name.Length - 1;
        }
        #endregion

        #region Public Method
        /// <summary>[Offline sample code] Remove value from array.</summary>
        ///
        /// <param name="target">Target index of array to be deleted.</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_Name)
            {
                return;
            }

            // An index outside 0..Length-1 is ignored silently rather than thrown, so the caller
            // cannot tell a miss from a removal.
            if (target < 0 || target >= this.m_Name.Length)
            {
                return;
            }

            int tempPos = 0;
            // Length is at least 1 here because the range check above passed, so this size is
            // never negative.
            string[] temp = new string[this.m_Name.Length - 1];
            for (int i = 0; i < this.m_Name.Length; i++)
            {
                if (target != i)
                {
                    if (null != this.m_Name[i] && tempPos < temp.Length)
                    {
                        temp[tempPos] = this.m_Name[i];
                    }

                    // tempPos advances even for null entries so the later entries keep their
                    // relative order; a null simply stays null at its new slot.
                    tempPos++;
                }
            }

            // Removing the only entry leaves an empty array, not null, so ArraySize then reports
            // "0" and Equals treats it as different from a list never filled.
            this.m_Name = temp;
        }
        #endregion

        /// <summary>Gets or sets the size of the array.</summary>
        ///
        /// <value>The size of the array.</value>
        public string ArraySize
        {
            get
            {
                // The count is exposed as a string for the XML exchange; null reports "0", the
                // same as an empty array.
                if (null != this.m_Name)
                {
                    return this.m_Name.Length.ToString();
                }

                return "0";
            }

            // Assignments are discarded so that reading ArraySize back from XML cannot disagree
            // with the real array length.
            set
            {
            }
        }

        /// <summary>Gets or sets the name.</summary>
        ///
        /// <value>The name.</value>
        [XmlElement("Name")]
        public string[] Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
    }
}
