/*
 * Holds five string fields describing an authentication device and offers a copying Clone and a
 * field-by-field Equals. Clone copies each string reference into a new instance, which gives an
 * independent object because strings are immutable. Equals counts two nulls in the same field as a
 * match and a null against a non-null as a mismatch. It compares non-null values with
 * string.Equals, which is ordinal and case-sensitive.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceInformationNS
{
    public class AuthenticationDeviceInformation
    {
        private string m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;

        public AuthenticationDeviceInformation()
        {
        }
        
        /// <summary>
        /// Each argument is stored as given; nulls are kept, and Equals treats a null as matching
        /// only another null.
        /// </summary>
        public AuthenticationDeviceInformation(
                 string installed
                 ,string product
                 ,string manufacturer
                 ,string serialNum
                 ,string fwVersion
        )
        {
             m_Installed = installed;
             m_Product = product;
             m_Manufacturer = manufacturer;
             m_SerialNum = serialNum;
             m_FwVersion = fwVersion;
        }
        
        public AuthenticationDeviceInformation Clone()
        {
            AuthenticationDeviceInformation ret = new AuthenticationDeviceInformation();
             ret.Installed = m_Installed;
             ret.Product = m_Product;
             ret.Manufacturer = m_Manufacturer;
             ret.SerialNum = m_SerialNum;
             ret.FwVersion = m_FwVersion;
            return ret;
        }

        /// <summary>
        /// This overloads Object.Equals rather than overriding it, so Equals(object) and
        /// GetHashCode, as used by dictionaries, still compare references.
        /// </summary>
        public bool Equals(AuthenticationDeviceInformation obj)
        {
            if (obj !=  null)
            {
                // Fields are checked in declaration order and the method returns at the first
                // difference; Installed "1" against "1" passes, then Product null against "X"
                // returns false without looking further.
                if (m_Installed == null && obj.Installed != null
                || m_Installed != null && obj.Installed == null ){
                    return false;
                }
                // Reached only when both values or neither are null; when both are null this check
                // is skipped and the field counts as equal.
                if (m_Installed != null && obj.Installed != null
                && !(obj.Installed.Equals(m_Installed))){
                    return false;
                }
                if (m_Product == null && obj.Product != null
                || m_Product != null && obj.Product == null ){
                    return false;
                }
                if (m_Product != null && obj.Product != null
                && !(obj.Product.Equals(m_Product))){
                    return false;
                }
                if (m_Manufacturer == null && obj.Manufacturer != null
                || m_Manufacturer != null && obj.Manufacturer == null ){
                    return false;
                }
                if (m_Manufacturer != null && obj.Manufacturer != null
                && !(obj.Manufacturer.Equals(m_Manufacturer))){
                    return false;
                }
                if (m_SerialNum == null && obj.SerialNum != null
                || m_SerialNum != null && obj.SerialNum == null ){
                    return false;
                }
                if (m_SerialNum != null && obj.SerialNum != null
                && !(obj.SerialNum.Equals(m_SerialNum))){
                    return false;
                }
                if (m_FwVersion == null && obj.FwVersion != null
                || m_FwVersion != null && obj.FwVersion == null ){
                    return false;
                }
                if (m_FwVersion != null && obj.FwVersion != null
                && !(obj.FwVersion.Equals(m_FwVersion))){
                    return false;
                }
                // All five fields matched, counting fields that are null on both sides.
                return true;
            }
            else
            {
                // A null argument is never equal, not even to an instance whose fields are all
                // null.
                return false ;
            }
        }
        
        public string Installed {
            get{ return m_Installed; }
            set{ m_Installed = value; }
        }

        public string Product {
            get{ return m_Product; }
            set{ m_Product = value; }
        }

        public string Manufacturer {
            get{ return m_Manufacturer; }
            set{ m_Manufacturer = value; }
        }

        public string SerialNum {
            get{ return m_SerialNum; }
            set{ m_SerialNum = value; }
        }

        public string FwVersion {
            get{ return m_FwVersion; }
            set{ m_FwVersion = value; }
        }
    }
}
