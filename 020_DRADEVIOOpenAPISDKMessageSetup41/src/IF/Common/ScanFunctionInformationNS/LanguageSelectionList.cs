/*
 * Keeps an ordered array of language selection strings, which XmlSerializer writes as repeated
 * LanguageSelection elements, and reports its length as text through ArraySize. Clone, Add and
 * RemoveAt never change the current array; each one builds a new array and copies the string
 * references over. Add and RemoveAt then put that new array in the field. Equals checks presence,
 * then length, then each slot with ordinal string equality. A null array and an empty array
 * therefore differ under Equals, even though ArraySize shows "0" for both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This is the class of LanguageSelectionList.
    /// </summary>
    public class LanguageSelectionList
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of LanguageSelectionList.
        /// </summary> 
        public LanguageSelectionList()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public LanguageSelectionList Clone()
        {
            LanguageSelectionList tObj = new LanguageSelectionList();
            if (this.m_LanguageSelection != null)
            {
                // A separate array of the same length is made, so the two lists never share slots
                // even though they share the immutable strings.
                tObj.LanguageSelection = new string[this.m_LanguageSelection.Length];
                for (int intIdx1 = 0; intIdx1 < this.m_LanguageSelection.Length; intIdx1++)
                {
                    tObj.LanguageSelection[intIdx1] = this.m_LanguageSelection[intIdx1];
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
        public bool Equals(LanguageSelectionList obj)
        {
            // A null argument yields false. Because this only overloads object.Equals, code
            // holding the list as object gets reference equality instead.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_LanguageSelection == null && obj.LanguageSelection != null ||
                        this.m_LanguageSelection != null && obj.LanguageSelection == null)
                    {
                        return(false);
                    }
                    if (this.m_LanguageSelection != null && obj.LanguageSelection != null)
                    {
                        // Different counts return false before any item is read; for example, one
                        // language against two.
                        if (this.m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return(false);
                        }
                        for (int intIdx1 = 0; intIdx1 < this.m_LanguageSelection.Length; intIdx1++)
                        {
                            // Null and non-null at the same index are unequal; null and null pass
                            // to the next index.
                            if (this.m_LanguageSelection[intIdx1] == null && obj.LanguageSelection[intIdx1] != null ||
                                this.m_LanguageSelection[intIdx1] != null && obj.LanguageSelection[intIdx1] == null)
                            {
                                return(false);
                            }
                            if (this.m_LanguageSelection[intIdx1] != null && obj.LanguageSelection[intIdx1] != null)
                            {
                                // The compare is ordinal, so culture and case are not ignored:
                                // "EN" and "en" do not match.
                                if (!obj.LanguageSelection[intIdx1].Equals(this.m_LanguageSelection[intIdx1]))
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
            if (this.m_LanguageSelection == null)
            {
                // When the array is missing, an empty one is made, so the first element goes to
                // index 0.
                this.m_LanguageSelection = new string[0];
            }
            string[] tTargetArray = new string[this.m_LanguageSelection.Length + 1];
            for (int intIdx1 = 0; intIdx1 < this.m_LanguageSelection.Length; intIdx1++)
            {
                if (this.m_LanguageSelection[intIdx1] != null)
                {
                    // Null elements are not copied, but their slots stay null in the new array, so
                    // indexes do not move.
                    tTargetArray[intIdx1] = this.m_LanguageSelection[intIdx1];
                }
            }
            // The target string is placed in the last slot as given, and null is allowed.
            tTargetArray[this.m_LanguageSelection.Length] = target;
            this.m_LanguageSelection = tTargetArray;
            // The index returned equals the previous length: with 3 entries, the new one is at
            // index 3.
            return(this.m_LanguageSelection.Length - 1);
        }

        /// <summary>
        /// This method remove the existed element from the class object.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_LanguageSelection == null)
            {
                return;
            }
            // An index that is negative or not less than Length leaves the list as it is, without
            // an error.
            if (target < 0 || target >= this.m_LanguageSelection.Length)
            {
                return;
            }
            int intTargetArrayIdx = 0;
            string[] tTargetArray = new string[this.m_LanguageSelection.Length - 1];
            for (int intIdx2 = 0; intIdx2 < this.m_LanguageSelection.Length; intIdx2++)
            {
                if (target != intIdx2)
                {
                    if(this.m_LanguageSelection[intIdx2] != null && intTargetArrayIdx < tTargetArray.Length)
                    {
                        tTargetArray[intTargetArrayIdx] = this.m_LanguageSelection[intIdx2];
                    }
                    // Every kept slot advances the write index, so entries after the removed one
                    // move down: removing index 2 from ["a", "b", "c", "d"] gives ["a", "b", "d"].
                    intTargetArrayIdx++;
                }
            }
            // Removing the last remaining entry leaves an empty array, not null.
            this.m_LanguageSelection = tTargetArray;
        }
        #endregion

        #region -Member-
        private string[] m_LanguageSelection;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of LanguageSelectionList
        /// </summary> 
        public string ArraySize
        {
            get
            {
                if (this.m_LanguageSelection == null)
                {
                    // With no array, the count is "0".
                    return ("0");
                }
                return(this.m_LanguageSelection.Length.ToString());
            }
            // Any incoming value is ignored, so the count cannot drift from the real array length.
            set
            {
            }
        }
        /// <summary>
        /// Each string is serialized as its own LanguageSelection element directly under this
        /// object.
        /// </summary>
        [XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            get
            {
                return (this.m_LanguageSelection);
            }
            set
            {
                // The given array is kept as it is, so the caller and the list share it until Add
                // or RemoveAt replaces it.
                this.m_LanguageSelection = value;
            }
        }
        #endregion
    }
}
