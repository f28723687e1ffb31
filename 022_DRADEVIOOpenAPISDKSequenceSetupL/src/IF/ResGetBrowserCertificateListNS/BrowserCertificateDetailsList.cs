/*
 * Keeps an array of BrowserCertificateDetails objects that changes size only by copying into a new
 * array of the exact new length, and exposes it for XML serialization as repeated
 * BrowserCertificateDetails elements. Add and RemoveAt rebuild the array from the Clone results of
 * every entry they keep, and Clone does the same for the whole list, so what is stored is what
 * each entry's Clone returns rather than the reference passed in. Equals compares lengths and then
 * each entry in order through the entry type's own Equals. ArraySize reports the length as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS
{
    public class BrowserCertificateDetailsList
    {
        //Element
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] m_BrowserCertificateDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrowserCertificateDetailsList()
        {
            // Null is the unset state; ArraySize reports "0" for it, and Equals treats it as
            // different from an empty array.
            m_BrowserCertificateDetails = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>BrowserCertificateDetailsList instance</returns>
        public BrowserCertificateDetailsList Clone()
        {
            BrowserCertificateDetailsList tmpObj = new BrowserCertificateDetailsList();
            if (m_BrowserCertificateDetails != null)
            {
                tmpObj.BrowserCertificateDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[m_BrowserCertificateDetails.Length];
                for (int cnt = 0; cnt < m_BrowserCertificateDetails.Length; cnt++)
                {
                    // Null entries are skipped rather than cloned, which would throw, and stay
                    // null at the same index in the copy.
                    if (m_BrowserCertificateDetails[cnt] != null)
                    {
                        tmpObj.BrowserCertificateDetails[cnt] = m_BrowserCertificateDetails[cnt].Clone();
                    }
                }
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target BrowserCertificateDetailsList instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(BrowserCertificateDetailsList obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((m_BrowserCertificateDetails == null && obj.BrowserCertificateDetails != null)
                    || (m_BrowserCertificateDetails != null && obj.BrowserCertificateDetails == null))
                {
                    return false;
                }
                if (m_BrowserCertificateDetails != null && obj.BrowserCertificateDetails != null)
                {
                    // Different lengths fail at once; entries are then compared pairwise by index,
                    // so the same entries in a different order do not match.
                    if (m_BrowserCertificateDetails.Length != obj.BrowserCertificateDetails.Length)
                    {
                        return false;
                    }
                    
                    for (int cnt = 0; cnt < m_BrowserCertificateDetails.Length; cnt++)
                    {
                        if ((m_BrowserCertificateDetails[cnt] == null && obj.BrowserCertificateDetails[cnt] != null)
                            || (m_BrowserCertificateDetails[cnt] != null && obj.BrowserCertificateDetails[cnt] == null))
                        {
                            return false;
                        }

                        if (m_BrowserCertificateDetails[cnt] != null && obj.BrowserCertificateDetails[cnt] != null)
                        {
                            if (!obj.BrowserCertificateDetails[cnt].Equals(m_BrowserCertificateDetails[cnt]))
                            {
                                return false;
                            }
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Method to add to Array class object.
        /// </summary>
        /// <param name="target">BrowserCertificateDetails</param>
        /// <returns>Index value of array</returns>
        public int Add(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails target)
        {
            //Memory allocation at the time of initialization if BrowserCertificateDetails is null.
            if (m_BrowserCertificateDetails == null)
            { 
                // Starting from an empty array lets one copy loop serve both the first Add and
                // later ones.
                m_BrowserCertificateDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[0];
            }
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tmp = 
                 new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[m_BrowserCertificateDetails.Length + 1];
            //Set value and return value
            for (int i = 0; i < m_BrowserCertificateDetails.Length; i++)
            {
                if (m_BrowserCertificateDetails[i] != null)
                {
                    // Every existing entry is re-cloned on each Add, so adding to a list of n
                    // entries makes n+1 Clone calls: n for the kept entries and one for target.
                    tmp[i] = m_BrowserCertificateDetails[i].Clone();
                }
            }
            // target must be non-null, because its Clone is called; with a length-2 array, the
            // clone lands at index 2 and 2 is returned.
            tmp[m_BrowserCertificateDetails.Length] = target.Clone();
            m_BrowserCertificateDetails = tmp;
            return m_BrowserCertificateDetails.Length-1;
        }
        
        /// <summary>
        /// Method to delete data in the array class.
        /// </summary>
        /// <param name="target">Index value of the data to be deleted</param>
        public void RemoveAt (int target)
        {
            if (m_BrowserCertificateDetails == null)
            {
                return;
            }
            // A null array or an index outside 0 to Length-1 is ignored without any signal to the
            // caller.
            if (target < 0 || target >= m_BrowserCertificateDetails.Length)
            {
                return;
            }
            int cnt = 0;
            // The result is one shorter: removing index 0 from [a,b] keeps a clone of b at index
            // 0. Removing the only entry leaves an empty array, not null.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tmp = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[m_BrowserCertificateDetails.Length-1];
            
            for(int i = 0; i < m_BrowserCertificateDetails.Length; i++)
            {
                if (target != i)
                {
                    if (m_BrowserCertificateDetails[i] != null && cnt < tmp.Length)
                    {
                        tmp[cnt] = m_BrowserCertificateDetails[i].Clone();
                    }
                    // cnt advances for every kept index, null entries included, so later entries
                    // keep their relative order and null slots stay null.
                    cnt++;
                }
            }
            m_BrowserCertificateDetails = tmp;
        }


        /// <summary>
        /// Number of acquisition target data
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Derived from the array on each read; null and empty both give "0", and after one
                // Add to a null list it reads "1".
                if (m_BrowserCertificateDetails == null)
                {
                    return "0";
                }
                else
                {     
                    return m_BrowserCertificateDetails.Length.ToString();
                }
            }
            // Assigned values are discarded, so a deserialized ArraySize never changes the array.
            set
            {
            }
        }


        //BrowserCertificateDetails
        [XmlElement("BrowserCertificateDetails")]
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] BrowserCertificateDetails
        {
            get
            {
                return m_BrowserCertificateDetails;
            }
            set
            {
                // The setter stores the array reference directly, without the cloning that Add and
                // RemoveAt perform, so the caller and this object share that array.
                m_BrowserCertificateDetails = value;
            }
        }
    }
}
