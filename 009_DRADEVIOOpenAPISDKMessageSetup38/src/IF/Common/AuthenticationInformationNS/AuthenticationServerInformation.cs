/*
 * Pairs a server's Index and ServerName, both kept as strings, and offers Clone to copy them into
 * a new instance.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationInformationNS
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
		/// Both string references are copied; because strings are immutable, the copy shares no
		/// changeable state with this instance.
		/// </summary>
		public AuthenticationServerInformation Clone()
		{
			AuthenticationServerInformation backup = new AuthenticationServerInformation();
			backup.Index = this.m_Index;
			backup.ServerName = this.m_ServerName;
			return backup;
		}

        /// <summary>
        /// Index is a string with no numeric check, so any text, or null, is stored as given.
        /// </summary>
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
