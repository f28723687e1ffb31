/*
 * Keeps a growable list of strings that XmlSerializer writes as repeated OutlinePdf elements, plus
 * a computed ArraySize. Add and RemoveAt never resize in place: each builds a new array one slot
 * longer or shorter and swaps it in, so a caller holding the old array from the getter keeps the
 * old contents. A null array and an empty array both report size "0" but are unequal under Equals.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class OutlinePdfList
    {
        #region Member
        /// <summary>
        /// Member of m_OutlinePdf
        /// </summary>
        private string[] m_OutlinePdf;
        #endregion 

        #region Creator
        /// <summary>
        /// This is the default constructor of the class OutlinePdfList.
        /// </summary>

        public OutlinePdfList()
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>OutlinePdfList cloned object.</returns>
        public OutlinePdfList Clone()
        {
            OutlinePdfList clone = new OutlinePdfList();

            if (this.m_OutlinePdf != null)
            {
                // A fresh array is allocated so that later Add or RemoveAt calls on either list
                // cannot change the other; the string elements themselves can be shared because
                // they are immutable.
                clone.OutlinePdf = new string[this.m_OutlinePdf.Length];
                for (int i = 0; i < this.m_OutlinePdf.Length; i++)
                {
                    clone.OutlinePdf[i] = this.m_OutlinePdf[i];
                
                }

            }


            return clone;

        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(OutlinePdfList obj)
        {
            if (obj != null)
            {

                if (obj != null)
                {
                    // One side null and the other not is a mismatch, even when the non-null array
                    // is empty. Example: null against new string[0] returns false.
                    if (this.m_OutlinePdf == null && obj.OutlinePdf != null || 
                        this.m_OutlinePdf != null && obj.OutlinePdf == null)
                    {
                        return false;

                    }
                    else if (this.m_OutlinePdf != null && obj.OutlinePdf != null)
                    {
                        // Lengths are compared before any element, so the loop below can index
                        // obj's array with the same i without running past its end.
                        if (this.m_OutlinePdf.Length != obj.OutlinePdf.Length)
                        {
                            return false;

                        }
                        for (int i = 0; i < this.m_OutlinePdf.Length; i++)
                        {
                            if (this.m_OutlinePdf[i] == null && obj.OutlinePdf[i] != null ||
                                this.m_OutlinePdf[i] != null && obj.OutlinePdf[i] == null) 
                            {
                                return false;

                            }
                            else if ((this.m_OutlinePdf[i] != null && obj.OutlinePdf[i] != null) && 
                                obj.OutlinePdf[i].Equals(this.m_OutlinePdf[i]) == false)
                            {
                                return false;
                            }

                        }
                    }
                }
                else
                {
                    return false;

                }

            }
            else
            {
                return false;

            }
            return true;

        }

        /// <summary>
        /// Add an item to OutlinePdf .
        /// </summary>
        /// <param name="target">Item to add.</param>
        /// <returns>int Position where the item was added to.</returns>
        public int Add(string target)
        {
            // A null array is first turned into an empty one, so the copy below works the same for
            // the first item as for later ones.
            if (m_OutlinePdf == null)
            {
                m_OutlinePdf = new string[0];
            }
            // Example: with two items the new array has length 3, the loop copies slots 0 and 1,
            // and target goes into slot 2.
            string[] buf = new string[m_OutlinePdf.Length + 1];
            for (int i = 0; i < m_OutlinePdf.Length; i++)
            {
                if (this.m_OutlinePdf[i] != null)
                {
                    buf[i] = this.m_OutlinePdf[i];
                }
            }
            // A null target is stored as a null element and still counts toward the length.
            buf[m_OutlinePdf.Length] = target;
            m_OutlinePdf = buf;
            return m_OutlinePdf.Length - 1;

        }
        /// <summary>
        /// Remove an item from OutlinePdf .
        /// </summary>
        /// <param name="target">Zero-based index of the item to remove.</param>
        public void RemoveAt(int target)
        {
          if (m_OutlinePdf == null)
          {
            return;
          }
          // An out-of-range index or a null array leaves the list unchanged with no error, so the
          // caller cannot tell whether anything was removed.
          if ((target < 0) || (target >= m_OutlinePdf.Length))
          {
            return;
          }

          int nPos = 0;
          // Example: length 3 and target 1 gives a new length-2 array; i=0 goes to slot 0, i=1 is
          // skipped, i=2 goes to slot 1. Removing the last remaining item leaves an empty array,
          // not null.
          string[] buf = new string[m_OutlinePdf.Length - 1];
          for (int i = 0; i < m_OutlinePdf.Length; i++)
          {
            if (target != i)
            {
              if (m_OutlinePdf[i] != null && nPos < buf.Length)
              {
                buf[nPos] = m_OutlinePdf[i];
              }
              // The write position advances even for a null element, so the remaining items keep
              // their relative positions.
              nPos++;
            }
          }
          m_OutlinePdf = buf;
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Accessor of ArraySize .
        /// </summary>
        public string ArraySize
        {
            // The count is always derived from the array, so it cannot drift from the real
            // contents.
            get
            {
                if (this.m_OutlinePdf == null)
                {
                    return "0";
                }
                else
                {
                    return m_OutlinePdf.Length.ToString();
                }
            }
            // Because the property is public and read/write, XmlSerializer also writes it as an
            // ArraySize element; on reading, the value is discarded and the count comes from the
            // OutlinePdf elements.
            set { }
        }
        /// <summary>
        /// Accessor of OutlinePdf .
        /// </summary>
        [System.Xml.Serialization.XmlElement("OutlinePdf")]
        public string[] OutlinePdf
        {
            // The getter and setter expose the array itself, so changing elements through it
            // changes this list directly without going through Add or RemoveAt.
            get { return this.m_OutlinePdf; }
            set { this.m_OutlinePdf = value; }
        }
        #endregion

    }
}
