/*
 * Keeps an ordered array of duplex mode strings, which XmlSerializer writes as repeated DuplexMode
 * elements, and gives the count as text in ArraySize. Add and RemoveAt replace the field with a
 * newly built array one slot longer or shorter, copying the string references across. Clone builds
 * a new array of the same length the same way. Strings are immutable, so sharing them between
 * copies does not let a change to one list's array reach the other. Equals compares lengths first
 * and then each slot with ordinal string equality.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This is the class of DuplexModeList.
    /// </summary>
    public class DuplexModeList
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of DuplexModeList.
        /// </summary> 
        public DuplexModeList()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public DuplexModeList Clone()
        {
            DuplexModeList tObj = new DuplexModeList();
            if (this.m_DuplexMode != null)
            {
                // The copy gets its own array, so assigning into one list's slots leaves the other
                // list unchanged.
                tObj.DuplexMode = new string[this.m_DuplexMode.Length];
                for (int intIdx1 = 0; intIdx1 < this.m_DuplexMode.Length; intIdx1++)
                {
                    tObj.DuplexMode[intIdx1] = this.m_DuplexMode[intIdx1];
                }
            }
            return(tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        /// <returns> 
        /// false：Differ from the contents of the object specified behind one 
        ///               which performs comparison<br></br>
        /// true ：Same as the contents of the object specified behind one which 
        ///               performs comparison
        /// </returns>
        public bool Equals(DuplexModeList obj)
        {
            // A null argument returns false. This is an overload of Equals for DuplexModeList, not
            // an override of object.Equals.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_DuplexMode == null && obj.DuplexMode != null ||
                        this.m_DuplexMode != null && obj.DuplexMode == null)
                    {
                        return(false);
                    }
                    if (this.m_DuplexMode != null && obj.DuplexMode != null)
                    {
                        // Unequal lengths return false before any slot is read, which also keeps
                        // the loop index valid for both arrays.
                        if (this.m_DuplexMode.Length != obj.DuplexMode.Length)
                        {
                            return(false);
                        }
                        for (int intIdx1 = 0; intIdx1 < this.m_DuplexMode.Length; intIdx1++)
                        {
                            // Null must meet null at the same index; a null slot against a string
                            // is a mismatch.
                            if (this.m_DuplexMode[intIdx1] == null && obj.DuplexMode[intIdx1] != null ||
                                this.m_DuplexMode[intIdx1] != null && obj.DuplexMode[intIdx1] == null)
                            {
                                return(false);
                            }
                            if (this.m_DuplexMode[intIdx1] != null && obj.DuplexMode[intIdx1] != null)
                            {
                                // String Equals is ordinal and case-sensitive, so "Duplex" and
                                // "duplex" count as different modes.
                                if (!obj.DuplexMode[intIdx1].Equals(this.m_DuplexMode[intIdx1]))
                                {
                                    return(false);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return(false);
                }
                return(true);
            }
            else
            {
                return(false);
            }
        }

        /// <summary>
        /// This method add the new element to the class object.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_DuplexMode == null)
            {
                // Starting from an empty array lets the first Add produce a one-slot array and
                // return 0.
                this.m_DuplexMode = new string[0];
            }
            string[] tTargetArray = new string[this.m_DuplexMode.Length + 1];
            for (int intIdx1 = 0; intIdx1 < this.m_DuplexMode.Length; intIdx1++)
            {
                if (this.m_DuplexMode[intIdx1] != null)
                {
                    // Null slots are skipped, but the new array already holds null there, so
                    // positions are kept.
                    tTargetArray[intIdx1] = this.m_DuplexMode[intIdx1];
                }
            }
            // A null target is accepted and stored as a null slot, since no method is called on
            // it.
            tTargetArray[this.m_DuplexMode.Length] = target;
            this.m_DuplexMode = tTargetArray;
            // Returns the new slot's index, equal to the old length: adding to ["A", "B"] returns
            // 2.
            return(this.m_DuplexMode.Length - 1);
        }

        /// <summary>
        /// This method remove the existed element from the class object.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_DuplexMode == null)
            {
                return;
            }
            // An index below 0 or at or past Length is ignored without an exception, as is a null
            // array.
            if (target < 0 || target >= this.m_DuplexMode.Length)
            {
                return;
            }
            int intTargetArrayIdx = 0;
            string[] tTargetArray = new string[this.m_DuplexMode.Length - 1];
            for (int intIdx2 = 0; intIdx2 < this.m_DuplexMode.Length; intIdx2++)
            {
                if (target != intIdx2)
                {
                    if(this.m_DuplexMode[intIdx2] != null && intTargetArrayIdx < tTargetArray.Length)
                    {
                        tTargetArray[intTargetArrayIdx] = this.m_DuplexMode[intIdx2];
                    }
                    // The write index moves for each kept slot, including null ones: removing
                    // index 0 from ["A", null, "B"] gives [null, "B"].
                    intTargetArrayIdx++;
                }
            }
            // Removing the last element leaves a zero-length array, not null.
            this.m_DuplexMode = tTargetArray;
        }
        #endregion

        #region -Member-
        private string[] m_DuplexMode;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of DuplexModeList
        /// </summary> 
        public string ArraySize
        {
            get
            {
                if (this.m_DuplexMode == null)
                {
                    // Null and an empty array both report "0".
                    return ("0");
                }
                return(this.m_DuplexMode.Length.ToString());
            }
            // Values assigned here are thrown away; the count is always read from the array.
            set
            {
            }
        }
        /// <summary>
        /// XmlElement makes XmlSerializer write each string as its own DuplexMode element, with no
        /// wrapping element.
        /// </summary>
        [XmlElement("DuplexMode")]
        public string[] DuplexMode
        {
            get
            {
                return (this.m_DuplexMode);
            }
            set
            {
                // The array is kept by reference, not copied, so later edits to the caller's array
                // show in this list until Add or RemoveAt replaces it.
                this.m_DuplexMode = value;
            }
        }
        #endregion
    }
}
