/*
 * Holds four independent string values about a device as a plain data object that can be copied
 * and compared. Clone builds a new instance and copies each value through the property setters.
 * Equals walks the same four values in declaration order and stops at the first difference. It
 * treats two nulls as a match and a null against a non-null as a mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// Class for AuthenticationDevice.
	/// </summary>
    public class AuthenticationDevice
    {
		private string m_Product;

		private string m_Manufacturer;

		private string m_SerialNum;

		private string m_FwVersion;

		/// <summary>
		/// Constructor of AuthenticationDevice
		/// </summary>
		public AuthenticationDevice()
        {
        }

		/// <summary>
		/// The function to make Clone of AuthenticationDevice Class object.
		/// </summary>
		/// <returns>The clone of AuthenticationDevice Class object.</returns>
        public AuthenticationDevice Clone()
        {
            // A fresh instance starts with all four fields null, so only the values copied below
            // carry over.
            AuthenticationDevice obj = new AuthenticationDevice();
            
            // Strings are immutable, so sharing the reference cannot let a later change to one
            // object show up in the other.
            obj.Product = m_Product;
            
            obj.Manufacturer = m_Manufacturer;
            
            obj.SerialNum = m_SerialNum;
            
            obj.FwVersion = m_FwVersion;
            
            return obj;
        }

        /// <summary>
		/// Compares the value of the object passed as a parameter.
		/// </summary>
		/// <param name="obj">AuthenticationDevice class field object.</param>
		/// <returns>true: Equal. false: Not Equal.</returns>
        public bool Equals(AuthenticationDevice obj)
        {
            // A null argument yields false instead of throwing, so the method never dereferences a
            // missing object.
            if (obj != null)
            {
                // Each field gets two checks: this one rejects the case where exactly one side is
                // null, and the next compares text only when both are set. For example, null vs
                // null passes, while "A" vs null fails here.
                if ((this.m_Product == null && obj.Product != null) || (this.m_Product != null && obj.Product == null))
                {
                    return false;
                }
                // string.Equals(string) is ordinal and case-sensitive, so "abc" and "ABC" count as
                // different and no trimming is done.
                if ((this.m_Product != null && obj.Product != null) && !obj.Product.Equals(this.m_Product))
                {
                    return false;
                }
                if ((this.m_Manufacturer == null && obj.Manufacturer != null) || (this.m_Manufacturer != null && obj.Manufacturer == null))
                {
                    return false;
                }
                if ((this.m_Manufacturer != null && obj.Manufacturer != null) && !obj.Manufacturer.Equals(this.m_Manufacturer))
                {
                    return false;
                }
                if ((this.m_SerialNum == null && obj.SerialNum != null) || (this.m_SerialNum != null && obj.SerialNum == null))
                {
                    return false;
                }
                if ((this.m_SerialNum != null && obj.SerialNum != null) && !obj.SerialNum.Equals(this.m_SerialNum))
                {
                    return false;
                }
                if ((this.m_FwVersion == null && obj.FwVersion != null) || (this.m_FwVersion != null && obj.FwVersion == null))
                {
                    return false;
                }
                if ((this.m_FwVersion != null && obj.FwVersion != null) && !obj.FwVersion.Equals(this.m_FwVersion))
                {
                    return false;
                }
                // Reaching this point means all four fields matched. This is an overload, not an
                // override of object.Equals, so == and hash-based collections still compare by
                // reference.
                return true;
            }
            else
            {
                return false;
            }
        }

  		/// <summary>
		/// Member of m_Product.
		/// </summary>
        public string Product
        {
            get
            {
                return this.m_Product;
            }
            set
            {
                // The setter stores the value as given, with no check, so null and empty strings
                // are both accepted and kept distinct by Equals.
                this.m_Product = value;
            }
        }

		/// <summary>
		/// Member of m_Manufacturer.
		/// </summary>
        public string Manufacturer
        {
            get
            {
                return this.m_Manufacturer;
            }
            set
            {
                this.m_Manufacturer = value;
            }
        }

		/// <summary>
		/// Member of m_SerialNum.
		/// </summary>
        public string SerialNum
        {
            get
            {
                return this.m_SerialNum;
            }
            set
            {
                this.m_SerialNum = value;
            }
        }

		/// <summary>
		/// Member of m_FwVersion.
		/// </summary>
        public string FwVersion
        {
            get
            {
                return this.m_FwVersion;
            }
            set
            {
                this.m_FwVersion = value;
            }
        }

    }
}
