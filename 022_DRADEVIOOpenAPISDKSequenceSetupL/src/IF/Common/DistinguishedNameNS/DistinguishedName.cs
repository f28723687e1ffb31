/*
 * Holds the four parts of a distinguished name as strings, with a Clone that copies each part into
 * a new instance and an Equals that compares them in order. There is only a default constructor,
 * so every part stays null until it is set through its property.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DistinguishedNameNS
{
    public class DistinguishedName
    {
         private string m_CommonName;
         private string m_OrganizationalUnit;
         private string m_Organization;
         private string m_Country;
                 
        public DistinguishedName()
        {
        }
        
        public DistinguishedName Clone()
        {
            // Copying the references is enough for an independent copy because strings are
            // immutable; changing a property on the clone leaves the source as it was.
            DistinguishedName ret = new DistinguishedName();
             ret.CommonName = m_CommonName;
             ret.OrganizationalUnit = m_OrganizationalUnit;
             ret.Organization = m_Organization;
             ret.Country = m_Country;
            return ret;
        }

        /// <summary>
        /// An overload, not an override: Equals(object) and GetHashCode keep reference semantics,
        /// so hashing collections don't use this comparison.
        /// </summary>
        public bool Equals(DistinguishedName obj)
        {
            if (obj !=  null)
            {
                // Each part gets two checks: a null on one side only fails here, then two non-null
                // values must match.
                if (m_CommonName == null && obj.CommonName != null
                || m_CommonName != null && obj.CommonName == null ){
                    return false;
                }
                // The match is ordinal and case-sensitive, so CommonName "a" against "A" returns
                // false here before the later parts are looked at.
                if (m_CommonName != null && obj.CommonName != null
                && !(obj.CommonName.Equals(m_CommonName))){
                    return false;
                }
                if (m_OrganizationalUnit == null && obj.OrganizationalUnit != null
                || m_OrganizationalUnit != null && obj.OrganizationalUnit == null ){
                    return false;
                }
                if (m_OrganizationalUnit != null && obj.OrganizationalUnit != null
                && !(obj.OrganizationalUnit.Equals(m_OrganizationalUnit))){
                    return false;
                }
                if (m_Organization == null && obj.Organization != null
                || m_Organization != null && obj.Organization == null ){
                    return false;
                }
                if (m_Organization != null && obj.Organization != null
                && !(obj.Organization.Equals(m_Organization))){
                    return false;
                }
                if (m_Country == null && obj.Country != null
                || m_Country != null && obj.Country == null ){
                    return false;
                }
                if (m_Country != null && obj.Country != null
                && !(obj.Country.Equals(m_Country))){
                    return false;
                }
                // Every part either matched or was null on both sides, so two fresh instances
                // compare equal.
                return true;
            }
            else
            {
                // A null argument is never equal.
                return false ;
            }
        }
        
        public string CommonName {
            get{ return m_CommonName; }
            set{ m_CommonName = value; }
        }

        public string OrganizationalUnit {
            get{ return m_OrganizationalUnit; }
            set{ m_OrganizationalUnit = value; }
        }

        public string Organization {
            get{ return m_Organization; }
            set{ m_Organization = value; }
        }

        public string Country {
            get{ return m_Country; }
            set{ m_Country = value; }
        }
    }
}
