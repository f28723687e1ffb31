/*
 * Wraps an array of AuthenticationServerInformation entries for XML serialization, with a deep
 * Clone and a count derived from the array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformationList
    {
        private AuthenticationServerInformation[] m_AuthenticationServerInformation;

        public AuthenticationServerInformationList()
        {
            m_AuthenticationServerInformation = null;
        }

        public AuthenticationServerInformationList Clone()
        {
            AuthenticationServerInformationList ret = new AuthenticationServerInformationList();

            if (m_AuthenticationServerInformation != null)
            {
                // The copy gets a new array of the same length, and null slots stay null: an array
                // of 3 with slot 1 null clones to length 3, with new entries at 0 and 2.
                ret.AuthenticationServerInformation = new AuthenticationServerInformation[m_AuthenticationServerInformation.Length];
                for (int i=0; i<m_AuthenticationServerInformation.Length; i++)
                {
                    if (m_AuthenticationServerInformation[i] != null)
                    {
                        ret.AuthenticationServerInformation[i] = m_AuthenticationServerInformation[i].Clone();
                    }
                }
            }

            return ret;
        }

        public string ArraySize
        {
            get
            {
                // A null array gives "0", and null slots are counted, so that array of 3 reports
                // "3".
                if (m_AuthenticationServerInformation == null)
                {
                    return "0";
                }
                else
                {
                    return m_AuthenticationServerInformation.Length.ToString();
                }
            }
            // The empty setter discards incoming values, so the count always follows the array; it
            // also makes the property read/write, which XmlSerializer needs in order to write it.
            set { }
        }

        /// <summary>
        /// Entries are written as repeated AuthenticationServerInformation elements, with no
        /// wrapping element around the array.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationServerInformation")]
        public AuthenticationServerInformation[] AuthenticationServerInformation
        {
            get { return m_AuthenticationServerInformation; }
            set { m_AuthenticationServerInformation = value; }
        }
    }
}
