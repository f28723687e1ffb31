/*
 * Holds an array of StatusErrorInfo items that is serialized as repeated StatusErrorInfo XML
 * elements. Clone, Add and RemoveAt each build a new array and pass every non-null item through
 * its own Clone. Equals compares null-ness, then length, then each slot in order. Null slots are
 * kept as null by every method.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.StatusInfoNS
{
    using System.Xml.Serialization;

    /// <summary>Error Info.</summary>
    public class ErrorInfoList
    {
        /// <summary>Status error information.</summary>
        private StatusErrorInfo[] m_StatusErrorInfo;

        /// <summary>Initializes a new instance of the ErrorInfoList class.</summary>
        public ErrorInfoList()
        {
            // A new list has no array at all; Add creates one on first use.
            m_StatusErrorInfo = null;
        }

        /// <summary>Clone function of the ErrorInfoList.</summary>
        ///
        /// <returns>Self object.</returns>
        public ErrorInfoList Clone()
        {
            ErrorInfoList obj = new ErrorInfoList();
            if (null != m_StatusErrorInfo)
            {
                // The copy has the same length, and a null slot stays null because only non-null
                // items are cloned.
                obj.StatusErrorInfo = new StatusErrorInfo[m_StatusErrorInfo.Length];
                for (int i = 0; i < m_StatusErrorInfo.Length; i++)
                {
                    if (null != m_StatusErrorInfo[i])
                    {
                        obj.StatusErrorInfo[i] = m_StatusErrorInfo[i].Clone();
                    }
                }
            }

            return obj;
        }

        /// <summary>Equals function of the ErrorInfoList.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, false otherwise.</returns>
        public bool Equals(ErrorInfoList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array count as different, so null compared with
                    // new StatusErrorInfo[0] returns false.
                    if ((null == this.m_StatusErrorInfo && null != obj.StatusErrorInfo) ||
                        (null != this.m_StatusErrorInfo && null == obj.StatusErrorInfo))
                    {
                        return false;
                    }

                    if (null != this.m_StatusErrorInfo && null != obj.StatusErrorInfo)
                    {
                        if (this.m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                        {
                            return false;
                        }

                        // Slots match only when both are null or both are non-null and equal. For
                        // example, [a, null] equals [a2, null] exactly when a2.Equals(a) is true.
                        for (int i = 0; i < this.m_StatusErrorInfo.Length; i++)
                        {
                            if ((null == this.m_StatusErrorInfo[i] && null != obj.StatusErrorInfo[i])
                                  || (null != this.m_StatusErrorInfo[i] && null == obj.StatusErrorInfo[i]))
                            {
                                return false;
                            }
                            else if (null != this.m_StatusErrorInfo[i] && null != obj.StatusErrorInfo[i])
                            {
                                // Uses the item type's own Equals, called on the other list's item
                                // with this list's item as the argument.
                                if (!obj.StatusErrorInfo[i].Equals(this.m_StatusErrorInfo[i]))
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
        public int Add(StatusErrorInfo target)
        {
            if (null == this.m_StatusErrorInfo)
            {
                // Starting from an empty array lets the first Add produce a one-item array and
                // return index 0.
                this.m_StatusErrorInfo = new StatusErrorInfo[0];
            }
            StatusErrorInfo[] temp = new StatusErrorInfo[this.m_StatusErrorInfo.Length + 1];
            for (int i = 0; i < this.m_StatusErrorInfo.Length; i++)
            {
                if (null != this.m_StatusErrorInfo[i])
                {
                    temp[i] = this.m_StatusErrorInfo[i].Clone();
                }
            }
            // The target must not be null, because Clone is called on it; the list then stores the
            // clone rather than the caller's object.
            temp[this.m_StatusErrorInfo.Length] = target.Clone();
            this.m_StatusErrorInfo = temp;

            // Returns the new last index; adding to two items gives length 3 and returns 2.
            return this.m_StatusErrorInfo.Length - 1;
        }
        #endregion

        #region Public Method
        /// <summary>[Offline sample code] Remove value from array.</summary>
        ///
        /// <param name="target">Target index of array to be deleted.</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_StatusErrorInfo)
            {
                return;
            }

            // A null array or an index outside 0 to Length - 1 leaves the list unchanged, with no
            // error.
            if (target < 0 || target >= this.m_StatusErrorInfo.Length)
            {
                return;
            }

            int tempPos = 0;
            // Removing index 1 from [a, b, c] makes a two-slot array: i = 0 puts a's clone in slot
            // 0, i = 1 is skipped, and i = 2 puts c's clone in slot 1.
            StatusErrorInfo[] temp = new StatusErrorInfo[this.m_StatusErrorInfo.Length - 1];
            for (int i = 0; i < this.m_StatusErrorInfo.Length; i++)
            {
                if (target != i)
                {
                    if (null != this.m_StatusErrorInfo[i] && tempPos < temp.Length)
                    {
                        temp[tempPos] = this.m_StatusErrorInfo[i].Clone();
                    }

                    // The position advances even for a null item, so later items keep their
                    // relative slots and the null stays in place.
                    tempPos++;
                }
            }

            this.m_StatusErrorInfo = temp;
        }
        #endregion

        /// <summary>Gets or sets the status error information.</summary>
        ///
        /// <value>Status error information.</value>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            // The stored array is returned and assigned as is, so changing it from outside changes
            // this list.
            get { return this.m_StatusErrorInfo; }
            set { this.m_StatusErrorInfo = value; }
        }
    }
}
