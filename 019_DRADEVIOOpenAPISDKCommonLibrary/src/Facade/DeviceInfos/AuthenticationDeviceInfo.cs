/*
 * Holds the description of one authentication device: whether it is installed, plus its product,
 * manufacturer, serial number and firmware version. The four-argument constructor marks the device
 * as installed and stores the given strings as passed, null included. The parameterless
 * constructor describes an absent device, with Installed false and every string empty. All five
 * values stay writable afterwards, and the class does not keep Installed in step with the strings.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the information of authentication device.
	/// </summary>
	public class AuthenticationDeviceInfo
    {
        private bool m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNo;
        private string m_FirmwareVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationDeviceInfo"/> class.
        /// </summary>
        /// <param name="product">Product name.</param>
        /// <param name="manufacturer">Manufacturer</param>
        /// <param name="serialNo">SerialNo.</param>
        /// <param name="firmwareVersion">Firmware version</param>
        public AuthenticationDeviceInfo(string product, string manufacturer, string serialNo, string firmwareVersion)
        {
			this.m_Installed = true;
			this.m_Product = product;
            this.m_Manufacturer = manufacturer;
			this.m_SerialNo = serialNo;
			this.m_FirmwareVersion = firmwareVersion;
        }
		public AuthenticationDeviceInfo()
		{
			// Empty strings rather than null let a caller read the text properties of an absent
			// device without a null check.
			this.m_Installed = false;
			this.m_Product = string.Empty;
			this.m_Manufacturer = string.Empty;
			this.m_SerialNo = string.Empty;
			this.m_FirmwareVersion = string.Empty;
		}
		public bool Installed
		{
			get { return this.m_Installed; }
			set { this.m_Installed = value; }
		}
		public string Product
		{
			get { return this.m_Product; }
			set { this.m_Product = value; }
		}
		public string Manufacturer
		{
			get { return this.m_Manufacturer; }
			set{this.m_Manufacturer = value;}
		}
		public string SerialNo
		{
			get{return this.m_SerialNo;}
			set{this.m_SerialNo = value;}
		}
		public string FirmwareVersion
		{
			get{return this.m_FirmwareVersion;}
			set{this.m_FirmwareVersion = value;}
		}
	}
}
