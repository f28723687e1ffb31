using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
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
