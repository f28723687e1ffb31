/*
 * Holds an ordered array of BrowserCertificateDetails and gives it value semantics: Clone and
 * Equals walk the array slot by slot, and Add and RemoveAt replace the array with a resized copy
 * instead of changing it in place. Null slots are kept in their positions by every operation, and
 * a null array is treated as a list of zero items by ArraySize. The XmlElement attribute on the
 * array property makes XmlSerializer write each item as a repeated BrowserCertificateDetails
 * element with no wrapping array element.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserCertificateDetailsNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserCertificateListNS
{
    /// <summary>
    /// BrowserCertificateDetailsList
    /// </summary>
    /// <remarks>
    /// BrowserCertificateDetailsList type.
    /// </remarks>
    public class BrowserCertificateDetailsList
    {
        /// <summary>
        /// m_BrowserCertificateDetails
        /// </summary>
        /// <remarks>
        /// BrowserCertificateDetails.
        /// </remarks>
        private BrowserCertificateDetails[] m_BrowserCertificateDetails;

        /// <summary>
        /// BrowserCertificateDetailsList
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public BrowserCertificateDetailsList()
        {
            // Null, not an empty array, until the first Add or an assignment through the property.
            this.m_BrowserCertificateDetails = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// BrowserCertificateDetailsList
        /// </returns>
        public BrowserCertificateDetailsList Clone()
        {
            BrowserCertificateDetailsList p_BrowserCertificateDetailsList = new BrowserCertificateDetailsList();
            // A null source array stays null in the copy, so Equals still reports the clone as
            // equal.
            if (this.m_BrowserCertificateDetails != null)
            {
                p_BrowserCertificateDetailsList.BrowserCertificateDetails = new BrowserCertificateDetails[this.m_BrowserCertificateDetails.Length];
                for (int i = 0; i < this.m_BrowserCertificateDetails.Length; i++)
                {
                    // Null slots stay null at the same index, so a source like [a, null, b] clones
                    // to [copy of a, null, copy of b].
                    if (this.m_BrowserCertificateDetails[i] != null)
                    {
                        p_BrowserCertificateDetailsList.BrowserCertificateDetails[i] = this.m_BrowserCertificateDetails[i].Clone();
                    }
                }
            }
            return p_BrowserCertificateDetailsList;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Equals method.
        /// </remarks>
        /// <param name="obj" type="Object">
        /// <para>
        /// Comparison Object
        /// </para>
        /// </param>
        /// <returns>
        /// Result of the comparison(true:agreement,false:not agreement)
        /// </returns>
        public bool Equals(BrowserCertificateDetailsList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    //BrowserCertificateDetails
                    if ((this.m_BrowserCertificateDetails == null && obj.BrowserCertificateDetails != null)
                        || (this.m_BrowserCertificateDetails != null && obj.BrowserCertificateDetails == null))
                    {
                        return false;
                    }
                    if (this.m_BrowserCertificateDetails != null && obj.BrowserCertificateDetails != null)
                    {
                        // Arrays of different lengths are never equal, even when the extra slots
                        // hold only nulls.
                        if (this.m_BrowserCertificateDetails.Length != obj.BrowserCertificateDetails.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_BrowserCertificateDetails.Length; i++)
                        {
                            // A slot that is null on one side only makes the lists unequal; a slot
                            // that is null on both sides matches.
                            if ((this.m_BrowserCertificateDetails[i] == null && obj.BrowserCertificateDetails[i] != null)
                                || (this.m_BrowserCertificateDetails[i] != null && obj.BrowserCertificateDetails[i] == null))
                            {
                                return false;
                            }
                            if (this.m_BrowserCertificateDetails[i] != null && obj.BrowserCertificateDetails[i] != null)
                            {
                                // Equality of each item is left to
                                // BrowserCertificateDetails.Equals, called on the other list's
                                // element.
                                if (!obj.BrowserCertificateDetails[i].Equals(this.m_BrowserCertificateDetails[i]))
                                {
                                    return false;
                                }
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

        /// <summary>
        /// Add
        /// </summary>
        /// <remarks>
        /// Add action.
        /// </remarks>
        /// <param name="target" type="BrowserCertificateDetails">
        /// <para>
        /// BrowserCertificateDetails
        /// </para>
        /// </param>
        /// <returns>
        /// Increase the element and returns the number of the element
        /// </returns>
        public int Add(BrowserCertificateDetails target)
        {
            // A list that was never filled starts from an empty array, so the first Add returns
            // index 0.
            if (this.m_BrowserCertificateDetails == null)
            {
                this.m_BrowserCertificateDetails = new BrowserCertificateDetails[0];
            }
            BrowserCertificateDetails[] p_BrowserCertificateDetails = new BrowserCertificateDetails[this.m_BrowserCertificateDetails.Length + 1];
            // Existing items are cloned into the new array, so after any Add the list no longer
            // shares item objects with references the caller set through the
            // BrowserCertificateDetails property.
            for (int i = 0; i < this.m_BrowserCertificateDetails.Length; i++)
            {
                if (this.m_BrowserCertificateDetails[i] != null)
                {
                    p_BrowserCertificateDetails[i] = this.m_BrowserCertificateDetails[i].Clone();
                }
            }
            // The caller's object is cloned too, so later changes to it do not reach the list; a
            // null target makes this call throw NullReferenceException.
            p_BrowserCertificateDetails[this.m_BrowserCertificateDetails.Length] = target.Clone();
            this.m_BrowserCertificateDetails = p_BrowserCertificateDetails;
            // Index of the new item; for example, with 2 items already present the new array has
            // length 3 and Add returns 2.
            return (this.m_BrowserCertificateDetails.Length - 1);
        }


        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <remarks>
        /// Delete element in the specified location.
        /// </remarks>
        /// <param name="target" type="int">
        /// <para>
        /// element number
        /// </para>
        /// </param>
        /// <returns>
        /// None
        /// </returns>
        public void RemoveAt(int target)
        {
            if (this.m_BrowserCertificateDetails == null)
            {
                return;
            }
            // A null array or an index outside 0 to Length - 1 leaves the list unchanged without
            // any error.
            if (target < 0 || target >= this.m_BrowserCertificateDetails.Length)
            {
                return;
            }
            int p_index = 0;
            // Removing the only item leaves an empty array, not null.
            BrowserCertificateDetails[] p_BrowserCertificateDetails = new BrowserCertificateDetails[this.m_BrowserCertificateDetails.Length - 1];
            for (int i = 0; i < this.m_BrowserCertificateDetails.Length; i++)
            {
                // Example: removing index 1 from [a, b, c] copies a to slot 0, skips b, then
                // copies c to slot 1.
                if (target != i)
                {
                    if (this.m_BrowserCertificateDetails[i] != null
                        && p_index < p_BrowserCertificateDetails.Length)
                    {
                        p_BrowserCertificateDetails[p_index] = this.m_BrowserCertificateDetails[i].Clone();
                    }
                    // The counter moves on for null slots as well, so the remaining items keep
                    // their order and their null gaps.
                    p_index++;
                }
            }
            this.m_BrowserCertificateDetails = p_BrowserCertificateDetails;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        /// <remarks>
        /// Getter or Setter Array length.
        /// </remarks>
        public string ArraySize
        {
            get
            {
                if (this.m_BrowserCertificateDetails == null)
                {
                    return "0";
                }
                // Returned as text; a null array and an empty array both give "0".
                return this.m_BrowserCertificateDetails.Length.ToString();
            }
            // Assigned values are ignored; the count always follows the array.
            set { }
        }

        /// <summary>
        /// BrowserCertificateDetails
        /// </summary>
        /// <remarks>
        /// Getter or Setter BrowserCertificateDetails.
        /// </remarks>
        [System.Xml.Serialization.XmlElement("BrowserCertificateDetails")]
        public BrowserCertificateDetails[] BrowserCertificateDetails
        {
            // Stores the caller's array itself, without cloning, unlike Add and RemoveAt.
            set { this.m_BrowserCertificateDetails = value; }
            get { return this.m_BrowserCertificateDetails; }
        }

    }

}
