/*
 * Wraps an array of SpecialAddress entries as an editable list that copies on every change. Add
 * and RemoveAt each build a new array one slot longer or shorter and fill it with clones of the
 * kept elements, so references taken from the stored array before an edit no longer point into it
 * afterwards. A null array stands for an empty list, and ArraySize reports the length as a string.
 * Clone and Equals walk the array element by element and keep null slots in place.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS
{
    public class SpecialAddressList
    {
        private SpecialAddress[] m_SpecialAddress;

        public SpecialAddressList()
        {
            m_SpecialAddress = null;
        }

        /// <summary>
        /// Stores the caller's array itself, not a copy, so later changes to that array show
        /// through this list until the next Add or RemoveAt.
        /// </summary>
        public SpecialAddressList(SpecialAddress[] specialAddress)
        {
            m_SpecialAddress = specialAddress;
        }

        /// <summary>
        /// The copy has the same length as the source, with each non-null element cloned and each
        /// null slot left null.
        /// </summary>
        public SpecialAddressList Clone()
        {
            SpecialAddressList destObj = new SpecialAddressList();
            if (m_SpecialAddress != null)
            {
                destObj.SpecialAddress = new SpecialAddress[this.m_SpecialAddress.Length];
                for (int i = 0; i < this.m_SpecialAddress.Length; i++)
                {
                    if (this.m_SpecialAddress[i] != null)
                    {
                        destObj.SpecialAddress[i] = this.m_SpecialAddress[i].Clone();
                    }
                }
            }
            return destObj;
        }

        /// <summary>
        /// Order matters: lists match only when their lengths are equal and the elements at each
        /// index match. Two null slots match; a null slot against a non-null one does not.
        /// </summary>
        public bool Equals(SpecialAddressList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    if ((null == this.m_SpecialAddress && null != obj.SpecialAddress) ||
                    (null != this.m_SpecialAddress && null == obj.SpecialAddress))
                    {
                        return false;
                    }
                    if (null != this.m_SpecialAddress && null != obj.SpecialAddress)
                    {
                        if (this.m_SpecialAddress.Length != obj.SpecialAddress.Length) return false;
                        for (int i = 0; i < this.m_SpecialAddress.Length; i++)
                        {
                            if ((null == this.m_SpecialAddress[i] && null != obj.SpecialAddress[i]) ||
                            (null != this.m_SpecialAddress[i] && null == obj.SpecialAddress[i]))
                            {
                                return false;
                            }
                            if (null != this.m_SpecialAddress[i] && null != obj.SpecialAddress[i])
                            {
                                if (!obj.SpecialAddress[i].Equals(this.m_SpecialAddress[i])) return false;
                            }
                        }
                    }
                }
                else return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the index of the new element. Example: with 2 stored entries the new array has 3
        /// slots, the two old entries are cloned into slots 0 and 1, a clone of target goes into
        /// slot 2, and 2 is returned. A null target throws NullReferenceException at
        /// target.Clone().
        /// </summary>
        public int Add(SpecialAddress target)
        {
            if (m_SpecialAddress == null)
            {
                m_SpecialAddress = new SpecialAddress[0];
            }
            SpecialAddress[] newArray = new SpecialAddress[m_SpecialAddress.Length + 1];
            for (int i = 0; i < m_SpecialAddress.Length; i++)
            {
                if (m_SpecialAddress[i] != null)
                {
                    newArray[i] = m_SpecialAddress[i].Clone();
                }
            }
            newArray[m_SpecialAddress.Length] = target.Clone();
            m_SpecialAddress = newArray;
            return (m_SpecialAddress.Length - 1);
        }

        /// <summary>
        /// Does nothing when the list is null or the index is outside 0..Length-1. Example:
        /// removing index 1 from 3 entries yields a 2-slot array holding clones of old entries 0
        /// and 2. Removing the only entry leaves an empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_SpecialAddress == null) return;
            if (target < 0 || target >= m_SpecialAddress.Length) return;
            int j = 0;
            SpecialAddress[] newArray = new SpecialAddress[m_SpecialAddress.Length - 1];
            for (int i = 0; i < m_SpecialAddress.Length; i++)
            {
                if (target != i)
                {
                    if (m_SpecialAddress[i] != null && j < newArray.Length)
                    {
                        newArray[j] = m_SpecialAddress[i].Clone();
                    }
                    j++;
                }
            }
            m_SpecialAddress = newArray;
        }

        /// <summary>
        /// Any assigned value is discarded. The result is always "0" for a null array, or otherwise
        /// the array length as decimal text.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_SpecialAddress == null)
                {
                    return "0";
                }
                else
                {
                    return m_SpecialAddress.Length.ToString();
                }
            }
            set { }
        }
        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress
        {
            get { return m_SpecialAddress; }
            set { m_SpecialAddress = value; }
        }
    }
}
