/*
 * Keeps an ordered array of Operation items, which XmlSerializer writes as repeated Operation
 * elements, and exposes its length as a string through ArraySize. Clone, Add and RemoveAt each
 * build a new array and fill it with clones of the non-null items, leaving null slots null. Add
 * and RemoveAt then swap that new array into the field. Equals first tells a missing array apart
 * from a present one, then compares lengths, then compares each position. An empty array and a
 * null array are therefore unequal, even though both report an ArraySize of "0".
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// This is the class of OperationList.
    /// </summary>
    public class OperationList
    {
        #region -Members-
        /// <summary>
        /// Null stands for no array; RemoveAt leaves it null, and Add replaces it with an array.
        /// </summary>
        private Operation[] m_Operation = null;
        #endregion

        #region -Constructor-
        /// <summary>
        /// This is the constructor of OperationList.
        /// </summary>
        public OperationList()
        {
            m_Operation = null;
        }
        #endregion

        #region -Public Methods-

        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public OperationList Clone()
        {
            OperationList tObj = new OperationList();
            if (this.m_Operation != null)
            {
                // The copy gets its own array of the same size; positions that are null in the
                // source stay null.
                tObj.Operation = new Operation[this.m_Operation.Length];
                for (int intIndex = 0; intIndex < this.m_Operation.Length; intIndex++)
                {
                    if (this.m_Operation[intIndex] != null)
                    {
                        tObj.Operation[intIndex] = this.m_Operation[intIndex].Clone();
                    }
                }
            }
            return tObj;
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        /// <returns> 
        /// false：Differ from the contents of the object specified behind one which performs comparison<br></br>
        /// true ：Same as the contents of the object specified behind one which performs comparison
        /// </returns>
        public bool Equals(OperationList obj)
        {
            // A null argument yields false. This method overloads object.Equals rather than
            // overriding it, so hash-based collections do not use it.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_Operation == null && obj.Operation != null ||
                        this.m_Operation != null && obj.Operation == null)
                    {
                        return false;
                    }
                    if (this.m_Operation != null && obj.Operation != null)
                    {
                        // A length mismatch ends the comparison at once; for example, 2 items
                        // against 3 is false without looking at any item.
                        if (this.m_Operation.Length != obj.Operation.Length)
                        {
                            return false;
                        }
                        for (int intIndex = 0; intIndex < this.m_Operation.Length; intIndex++)
                        {
                            // Null must line up with null at the same index; a null against an
                            // item at any position makes the lists unequal.
                            if (this.m_Operation[intIndex] == null && obj.Operation[intIndex] != null ||
                                this.m_Operation[intIndex] != null && obj.Operation[intIndex] == null)
                            {
                                return false;
                            }
                            if (this.m_Operation[intIndex] != null && obj.Operation[intIndex] != null)
                            {
                                if (!obj.Operation[intIndex].Equals(this.m_Operation[intIndex]))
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This method adds the new element to the class object.
        /// </summary>
        public int Add(Operation target)
        {
            // Generate temporary object of array type.
            if (this.m_Operation == null)
            {
                // An empty array stands in for null, so the loop below copies nothing and the new
                // array has one slot.
                this.m_Operation = new Operation[0];
            }
            Operation[] tTargetArray = new Operation[this.m_Operation.Length + 1];
            for (int intIndex = 0; intIndex < this.m_Operation.Length; intIndex++)
            {
                if (this.m_Operation[intIndex] != null)
                {
                    // Every kept item is replaced by its clone, so a reference obtained from the
                    // Operation property before this call no longer belongs to the list.
                    tTargetArray[intIndex] = this.m_Operation[intIndex].Clone();
                }
            }
            // Storing a clone keeps the caller's object separate from the list. Passing null
            // throws NullReferenceException, and the list is left unchanged.
            tTargetArray[this.m_Operation.Length] = target.Clone();
            this.m_Operation = tTargetArray;
            // The value returned is the new item's index: with 4 items already present it returns
            // 4.
            return this.m_Operation.Length - 1;
        }

        /// <summary>
        /// This method removes the existed element from the class object.
        /// </summary>
        public void RemoveAt(int target)
        {
            // Generate temporary object of array type.
            if (this.m_Operation == null)
            {
                // Calling RemoveAt on a list with no array, or with a negative or too large index,
                // does nothing and reports nothing.
                return;
            }
            if (target < 0 || target >= this.m_Operation.Length)
            {
                return;
            }
            int intTargetArrayIndex = 0;
            Operation[] tTargetArray = new Operation[this.m_Operation.Length - 1];
            for (int intIndex = 0; intIndex < this.m_Operation.Length; intIndex++)
            {
                if (target != intIndex)
                {
                    if (this.m_Operation[intIndex] != null && intTargetArrayIndex < tTargetArray.Length)
                    {
                        tTargetArray[intTargetArrayIndex] = this.m_Operation[intIndex].Clone();
                    }
                    // Nulls are skipped for cloning but still take a slot, which keeps the order:
                    // removing index 0 from [null, x, y] gives [x, y] as clones.
                    intTargetArrayIndex++;
                }
            }
            // After the last item is removed the field holds a zero-length array rather than null.
            this.m_Operation = tTargetArray;
        }
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of OperationList
        /// </summary>
        public string ArraySize
        {
            get
            {
                // A missing array counts as zero items.
                if (this.m_Operation == null)
                {
                    return "0";
                }
                return (this.m_Operation.Length.ToString());
            }
            // Assigned values are dropped, so deserializing an ArraySize value cannot alter the
            // list.
            set
            {
            }
        }

        /// <summary>
        ///  Operation Information.
        /// </summary>
        [XmlElement("Operation")]
        public Operation[] Operation
        {
            get
            {
                return this.m_Operation;
            }
            set
            {
                // The setter keeps the caller's array reference, so edits to that array show up in
                // the list until Add or RemoveAt swaps in a new one.
                this.m_Operation = value;
            }
        }
        #endregion
    }
}
