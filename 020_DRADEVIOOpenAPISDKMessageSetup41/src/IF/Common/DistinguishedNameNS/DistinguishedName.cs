/*
 * Holds four optional string parts of a distinguished name (common name, organizational unit,
 * organization, country), with a copy method and a part-by-part comparison. Clone and Equals read
 * the same private fields that the properties expose, so whatever a caller sets through a property
 * is exactly what both of them see.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DistinguishedNameNS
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
		/// Copies all four fields into a new instance. Sharing the string references is enough for
		/// an independent copy, because strings are immutable.
		/// </summary>
		public DistinguishedName Clone() {
			DistinguishedName ret = new DistinguishedName();
			ret.CommonName = this.m_CommonName;
			ret.OrganizationalUnit = this.m_OrganizationalUnit;
			ret.Organization = this.m_Organization;
			ret.Country = this.m_Country;
			return ret;
		}


		/// <summary>
		/// This overloads object.Equals rather than overriding it, so it is used only when the
		/// argument's static type is DistinguishedName. A null argument gives false. Each part
		/// matches only when both sides are null or both hold ordinally equal strings, so "Sales"
		/// and "sales" count as different.
		/// </summary>
		public bool Equals(DistinguishedName obj) {
			if (obj != null) {
				if((m_CommonName == null && obj.CommonName != null)		|| (m_CommonName != null && obj.CommonName == null)) {
					return false;
				}
				if(m_CommonName != null && obj.CommonName != null) {
					if(!obj.CommonName.Equals(m_CommonName)) {
						return false;
					}
				}
				if((m_OrganizationalUnit == null && obj.OrganizationalUnit != null)		|| (m_OrganizationalUnit != null && obj.OrganizationalUnit == null)) {
					return false;
				}
				if(m_OrganizationalUnit != null && obj.OrganizationalUnit != null) {
					if(!obj.OrganizationalUnit.Equals(m_OrganizationalUnit)) {
						return false;
					}
				}
				if((m_Organization == null && obj.Organization != null)		|| (m_Organization != null && obj.Organization == null)) {
					return false;
				}
				if(m_Organization != null && obj.Organization != null) {
					if(!obj.Organization.Equals(m_Organization)) {
						return false;
					}
				}
				if((m_Country == null && obj.Country != null)		|| (m_Country != null && obj.Country == null)) {
					return false;
				}
				if(m_Country != null && obj.Country != null) {
					if(!obj.Country.Equals(m_Country)) {
						return false;
					}
				}
				return true;
			} else {
				return false;
			}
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
