/*
 * Holds one server entry as two strings, Index and ServerName, with plain get/set and no checks;
 * AuthenticationServerInformationList keeps these entries in an array.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.AuthenticationInformationNS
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
        /// Index is plain text and is never compared with the entry's position in the list's array.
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
