/*
 * Holds an index and a server name as strings, with a member-wise Clone and a field-by-field
 * Equals that treats two nulls as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformation
    {
        #region member
        private string m_Index;
        private string m_ServerName;
        #endregion member


        #region constructor
        public AuthenticationServerInformation()
        {
        }

        /// <summary>
        /// Stores the arguments without checking them; null is allowed, and Equals handles it.
        /// </summary>
        public AuthenticationServerInformation(
                    string index,
                    string serverName
                    )
        {
            m_Index = index;
            m_ServerName = serverName;
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// Sharing the string references in the copy is enough, since strings cannot be changed in
        /// place.
        /// </summary>
        public AuthenticationServerInformation Clone()
        {
            AuthenticationServerInformation obj = new AuthenticationServerInformation();
            obj.Index = m_Index;
            obj.ServerName = m_ServerName;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Otherwise Index and then ServerName must each be null
        /// on both sides or equal under ordinal, case-sensitive comparison, so an Index of "1" does
        /// not match "01".
        /// </summary>
        public bool Equals(AuthenticationServerInformation obj)
        {
            if(obj != null)
            {
                if ((m_Index == null && obj.Index != null )|| (m_Index != null && obj.Index == null))
                    return false;
                if (m_Index != null && obj.Index != null && obj.Index.Equals(m_Index) == false)
                    return false;

                if ((m_ServerName == null && obj.ServerName != null) || (m_ServerName != null && obj.ServerName == null))
                    return false;
                if (m_ServerName != null && obj.ServerName != null && obj.ServerName.Equals(m_ServerName) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        public string ServerName
        {
            get { return m_ServerName; }
            set { m_ServerName = value; }
        }

        #endregion
    }
}
