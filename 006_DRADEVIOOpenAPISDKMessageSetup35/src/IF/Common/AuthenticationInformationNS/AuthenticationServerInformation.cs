/*
 * Holds one authentication server entry as an index and a server name, both plain strings, with
 * value copy and comparison used by the server list. The index is stored as text and never parsed,
 * so nothing ties it to the entry's position in the list.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// AuthenticationInformation/AuthenticationServerInformation
    /// </summary>
    public class AuthenticationServerInformation
    {
        private String m_Index;
        private String m_ServerName;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public AuthenticationServerInformation()
        {
        }		

		/// <summary>
		/// Copies both string references into a new entry; the list's Clone, Add and RemoveAt use
		/// this to give each list its own entries.
		/// </summary>
		public AuthenticationServerInformation Clone()
		{
			AuthenticationServerInformation backup = new AuthenticationServerInformation();
			backup.Index = this.m_Index;
			backup.ServerName = this.m_ServerName;
			return backup;
		}

		/// <summary>
		/// Both fields must match, with null matching only null. string.Equals is ordinal, so "1"
		/// and "01" differ, as do names that differ only in case.
		/// </summary>
		public Boolean Equals(AuthenticationServerInformation obj)
		{
			if(obj != null)
			{
				if(this.m_Index == null && obj.Index != null || this.m_Index != null && obj.Index == null)
				{
					return false;
				}
				if(this.m_Index != null && obj.Index != null && !obj.Index.Equals(this.m_Index))
				{
					return false;
				}
				if(this.m_ServerName == null && obj.ServerName != null || this.m_ServerName != null && obj.ServerName == null)
				{
					return false;
				}
				if(this.m_ServerName != null && obj.ServerName != null && !obj.ServerName.Equals(this.m_ServerName))
				{
					return false;
				}
				return true;
			}
			return false;
		}

        public String Index
        {
			get
			{
				return this.m_Index;
			}
			set
			{
				this.m_Index = value;
			}
		}
		public String ServerName
        {
			get
			{
				return this.m_ServerName;
			}
			set
			{
				this.m_ServerName = value;
			}
		}
    }
}
