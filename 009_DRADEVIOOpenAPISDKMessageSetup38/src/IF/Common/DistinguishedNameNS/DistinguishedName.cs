/*
 * Stores the four string parts of a distinguished name (common name, organizational unit,
 * organization, country) as plain get/set properties, and can copy itself.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DistinguishedNameNS
{
	/// <summary>
	/// This class defines DistinguishedName.
	/// </summary>
	public class DistinguishedName {
		/// <summary>
		/// The Constructor
		/// </summary>
		public DistinguishedName() {
		}


		/// <summary>
		/// Clone reads the backing fields directly and writes them through the public setters into
		/// a fresh instance; because all four members are strings, later assignments to either
		/// object do not affect the other.
		/// </summary>
		public DistinguishedName Clone() {
			DistinguishedName ret = new DistinguishedName();
			ret.CommonName = this.m_CommonName;
			ret.OrganizationalUnit = this.m_OrganizationalUnit;
			ret.Organization = this.m_Organization;
			ret.Country = this.m_Country;
			return ret;
		}


		private string m_CommonName;
		private string m_OrganizationalUnit;
		private string m_Organization;
		private string m_Country;

		public string CommonName
		{
		    get { return this.m_CommonName; }
		    set { this.m_CommonName = value; }
		}
		public string OrganizationalUnit
		{
		    get { return this.m_OrganizationalUnit; }
		    set { this.m_OrganizationalUnit = value; }
		}
		public string Organization
		{
		    get { return this.m_Organization; }
		    set { this.m_Organization = value; }
		}
		public string Country
		{
		    get { return this.m_Country; }
		    set { this.m_Country = value; }
		}  


   }
}
