/*
 * Holds an ordered array of authentication server entries that XmlSerializer maps to repeated
 * AuthenticationServerInformation elements. It supports deep copying, order-sensitive comparison,
 * and growing or shrinking the array one entry at a time. Add and RemoveAt never resize in place:
 * each builds a new array filled with clones of the kept entries, so array references taken before
 * the call keep the old contents. A null array and an empty array both report an ArraySize of "0",
 * but Equals treats them as different.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// Class for the authentication server information list used in the scan settings and browser settings
    /// This class corresponds to the XML element "AuthenticationServerInformationList" of the OpenAPI.
    /// </summary>
    public class AuthenticationServerInformationList
    {
        /// <summary>
        /// May be null and may contain null slots; every method below keeps a null slot as null
        /// rather than dropping it.
        /// </summary>
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;

        /// <summary>
        /// Constructor
        /// Create an instance by setting the default values.
        /// </summary>
        public AuthenticationServerInformationList()
        {
            this.m_AuthenticationServerInformation = null;
        }

        /// <summary>
        /// Constructor
        /// Create an instance by setting the arguments.
        /// </summary>
        /// <param name="authenticationServerInformation">
        /// Refer to the "getAuthenticationServerInformation" of the OpenAPI specifications.
        /// </param>
        public AuthenticationServerInformationList(AuthenticationServerInformation[] authenticationServerInformation)
        {
            // The caller's array is stored by reference, so later changes to that array show up in
            // this list until Add or RemoveAt replaces it.
            this.m_AuthenticationServerInformation = authenticationServerInformation;
        }

        /// <summary>
        /// Method to create a copy of this instance.
        /// </summary>
        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList clone = new AuthenticationServerInformationList();

            if (m_AuthenticationServerInformation != null)
            {
                // The clone gets its own array of the same length, and each non-null entry is
                // cloned, so editing the copy cannot touch this instance's entries.
                clone.AuthenticationServerInformation = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length];

                for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                {
                    if (m_AuthenticationServerInformation[i] != null)
                    {
                        clone.AuthenticationServerInformation[i] = m_AuthenticationServerInformation[i].Clone();
                    }

                }
            }

            return clone;
        }

        /// <summary>
        /// Method to compare the values of the "AuthenticationServerInformationList" object.
        /// Returns true for matching values.
        /// </summary>
        /// <param name="obj">Comparison subject object instance.</param>
        public bool Equals(AuthenticationServerInformationList obj)
        {
            if (null != obj)
            {
                //Compare AuthenticationServerInformationList
                if (null != obj)
                {
                    // Exactly one side being null is a mismatch, while two null arrays fall
                    // through to return true.
                    if ((null == m_AuthenticationServerInformation && null != obj.AuthenticationServerInformation) ||
                        (null != m_AuthenticationServerInformation && null == obj.AuthenticationServerInformation))
                    {
                        return false;
                    }
                    if (null != m_AuthenticationServerInformation && null != obj.AuthenticationServerInformation)
                    {
                        // Comparison is position by position, so the same entries in a different
                        // order, e.g. [a,b] against [b,a], are unequal.
                        if (m_AuthenticationServerInformation.Length != obj.AuthenticationServerInformation.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
                        {
                            if ((null == m_AuthenticationServerInformation[i] && null != obj.AuthenticationServerInformation[i]) ||
                                (null != m_AuthenticationServerInformation[i] && null == obj.AuthenticationServerInformation[i]))
                            {
                                return false;
                            }
                            if (null != m_AuthenticationServerInformation[i] && null != obj.AuthenticationServerInformation[i])
                            {
                                if (false == obj.AuthenticationServerInformation[i].Equals(m_AuthenticationServerInformation[i]))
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

        /// <summary>
        /// Add element
        /// </summary>
        public int Add(AuthenticationServerInformation target)
        {
            // A null array is treated as empty, so the first Add on a new list returns index 0.
            if (m_AuthenticationServerInformation == null)
            {
                m_AuthenticationServerInformation = new AuthenticationServerInformation[0];
            }
            // Example: with two entries the new array has length 3, slots 0 and 1 receive clones
            // of the old entries, and slot 2 receives the new one.
            AuthenticationServerInformation[] work = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length + 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                if (m_AuthenticationServerInformation[i] != null)
                {
                    work[i] = m_AuthenticationServerInformation[i].Clone();
                }
            }
            // The stored entry is a clone, so later changes the caller makes to target are not
            // reflected here; target must be non-null because Clone is called on it.
            work[m_AuthenticationServerInformation.Length] = target.Clone();
            m_AuthenticationServerInformation = work;
            return (m_AuthenticationServerInformation.Length - 1);
        }

        /// <summary>
        /// Remove element
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_AuthenticationServerInformation == null)
            {
                return;
            }
            // A null array or an index outside 0..Length-1 is ignored silently instead of raising
            // an exception.
            if (target < 0 || target >= m_AuthenticationServerInformation.Length)
            {
                return;
            }
            // count is the write position in the shorter array and advances for every kept slot,
            // null ones included; e.g. removing index 1 from [a,b,c] puts a in slot 0, skips b,
            // and puts c in slot 1.
            int count = 0;
            AuthenticationServerInformation[] work = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length - 1];
            for (int i = 0; i < m_AuthenticationServerInformation.Length; i++)
            {
                if (target != i)
                {
                    if (m_AuthenticationServerInformation[i] != null && count < work.Length)
                    {
                        work[count] = m_AuthenticationServerInformation[i].Clone();
                    }
                    count++;
                }
            }
            // Removing the only remaining entry leaves an empty array, not null, and Equals
            // distinguishes that from a list whose array is null.
            m_AuthenticationServerInformation = work;
        }


        //Access of properties
        [System.Xml.Serialization.XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            get
            {
                return m_AuthenticationServerInformation;
            }

            set
            {
                m_AuthenticationServerInformation = value;
            }
        }

        /// <summary>
        /// Derived from the array length on every read, e.g. "3" for three slots, with null slots
        /// counted.
        /// </summary>
        public string ArraySize
        {
            get
            {
                //ArraySize is read-only.

                if (m_AuthenticationServerInformation == null)
                {
                    return "0";
                }
                else
                {
                    return m_AuthenticationServerInformation.Length.ToString();
                }
            }
            // The setter discards any value, so ArraySize always reflects the array. Because the
            // property has a public getter and setter, XmlSerializer still writes it out.
            set
            {
                //set is invalid.
            }
        }
    }
}
