/*
 * Keeps an ordered array of signature type strings, which XmlSerializer writes as repeated
 * SignatureType elements, with the element count available as a string in ArraySize. Clone, Add
 * and RemoveAt build new arrays and copy string references into them. Add and RemoveAt then
 * replace the field, so an array fetched earlier from the SignatureType property no longer
 * reflects the list. Equals compares presence, length and each slot, using ordinal string
 * equality. A null array and an empty one are unequal, although both show "0" as ArraySize.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This is the class of SignatureTypeList.
    /// </summary>
    public class SignatureTypeList
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of SignatureTypeList.
        /// </summary> 
        public SignatureTypeList()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public SignatureTypeList Clone()
        {
            SignatureTypeList tObj = new SignatureTypeList();
            if (this.m_SignatureType != null)
            {
                // The copy has its own array, so replacing a slot in one list does not change the
                // other.
                tObj.SignatureType = new string[this.m_SignatureType.Length];
                for (int intIdx1 = 0; intIdx1 < this.m_SignatureType.Length; intIdx1++)
                {
                    tObj.SignatureType[intIdx1] = this.m_SignatureType[intIdx1];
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
        public bool Equals(SignatureTypeList obj)
        {
            // Returns false for a null argument. This overload applies only when the argument is
            // statically a SignatureTypeList; object.Equals still compares references.
            if (obj != null)
            {
                if (obj != null)
                {
                    if (this.m_SignatureType == null && obj.SignatureType != null||
                        this.m_SignatureType != null && obj.SignatureType == null)
                    {
                        return(false);
                    }
                    if (this.m_SignatureType != null && obj.SignatureType != null)
                    {
                        // Comparing lengths first means the loop can index both arrays without
                        // going out of range.
                        if (this.m_SignatureType.Length != obj.SignatureType.Length)
                        {
                            return(false);
                        }
                        for (int intIdx1 = 0; intIdx1 < this.m_SignatureType.Length; intIdx1++)
                        {
                            // The null layout must match: [null, "x"] is not equal to ["x", null],
                            // even though they hold the same values.
                            if (this.m_SignatureType[intIdx1] == null && obj.SignatureType[intIdx1] != null||
                                this.m_SignatureType[intIdx1] != null && obj.SignatureType[intIdx1] == null)
                            {
                                return(false);
                            }
                            if (this.m_SignatureType[intIdx1] != null && obj.SignatureType[intIdx1] != null)
                            {
                                // Strings are compared ordinally, so any difference in case or
                                // spacing makes the lists unequal.
                                if (!obj.SignatureType[intIdx1].Equals(this.m_SignatureType[intIdx1]))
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
            if (this.m_SignatureType == null)
            {
                // A null array is first replaced by an empty one, so the result of the first Add
                // is index 0.
                this.m_SignatureType = new string[0];
            }
            string[] tTargetArray = new string[this.m_SignatureType.Length + 1];
            for (int intIdx1 = 0; intIdx1 < this.m_SignatureType.Length; intIdx1++)
            {
                if (this.m_SignatureType[intIdx1] != null)
                {
                    // Null entries are not copied, but the new array holds null in those slots
                    // already, so each item keeps its index.
                    tTargetArray[intIdx1] = this.m_SignatureType[intIdx1];
                }
            }
            // The target is stored as given, including null.
            tTargetArray[this.m_SignatureType.Length] = target;
            this.m_SignatureType = tTargetArray;
            // The return value is the index of the added entry, one less than the new length: a
            // list of 1 grows to 2 and returns 1.
            return(this.m_SignatureType.Length - 1);
        }

        /// <summary>
        /// This method remove the existed element from the class object.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_SignatureType == null)
            {
                return;
            }
            // Nothing happens for an index below 0 or at or past Length, or when the array is
            // null.
            if (target < 0 || target >= this.m_SignatureType.Length)
            {
                return;
            }
            int intTargetArrayIdx = 0;
            string[] tTargetArray = new string[this.m_SignatureType.Length - 1];
            for (int intIdx2 = 0; intIdx2 < this.m_SignatureType.Length; intIdx2++)
            {
                if (target != intIdx2)
                {
                    if(this.m_SignatureType[intIdx2] != null && intTargetArrayIdx < tTargetArray.Length)
                    {
                        tTargetArray[intTargetArrayIdx] = this.m_SignatureType[intIdx2];
                    }
                    // Because the write index counts every kept slot, removing index 0 from ["s1",
                    // "s2"] gives ["s2"].
                    intTargetArrayIdx++;
                }
            }
            // When the only entry is removed, the array becomes empty rather than null.
            this.m_SignatureType = tTargetArray;
        }
        #endregion

        #region -Member-
        private string[] m_SignatureType;
        #endregion

        #region -Properties-
        /// <summary>
        /// Array size of SignatureTypeList
        /// </summary> 
        public string ArraySize
        {
            get
            {
                if (this.m_SignatureType == null)
                {
                    // A null array is reported as "0".
                    return ("0");
                }
                return(this.m_SignatureType.Length.ToString());
            }
            // The setter accepts any value and does nothing, so ArraySize always matches the
            // array.
            set
            {
            }
        }
        /// <summary>
        /// XmlSerializer writes each entry as a SignatureType element of its own.
        /// </summary>
        [XmlElement("SignatureType")]
        public string[] SignatureType
        {
            get
            {
                return (this.m_SignatureType);
            }
            set
            {
                // No copy is made on set, so the caller's array and the list stay linked until Add
                // or RemoveAt replaces it.
                this.m_SignatureType = value;
            }
        }
        #endregion
    }
}
