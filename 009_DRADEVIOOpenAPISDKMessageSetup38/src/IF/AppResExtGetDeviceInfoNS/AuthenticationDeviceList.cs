using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// This is a complex type for the list of the authentication methods supported by the device.
    /// </summary>
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AuthenticationDeviceList()
        {
            // A null array means no AuthenticationDevice elements are held, and ArraySize reports
            // "0" for it.
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// Make a deep copy of AuthenticationDeviceList.
        /// </summary>
        /// <returns>Copy of AuthenticationDeviceList instance</returns>
        public AuthenticationDeviceList Clone()
        {
            // Each element is cloned into a new array, so changing the copy never changes this
            // instance's elements.
            AuthenticationDeviceList Clone = new AuthenticationDeviceList();

            if (this.m_AuthenticationDevice != null)
            {
                Clone.AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length];
                for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                {
                    // Null slots stay null in the copy and keep their index, so positions line up
                    // with the source.
                    if (this.m_AuthenticationDevice[i] != null)
                    {
                        Clone.AuthenticationDevice[i] = this.m_AuthenticationDevice[i].Clone();
                    }
                }
            }

            return Clone;
        }

        /// <summary>
        /// Array size (Be excluded for serialize)
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The size is returned as a decimal string, for example "3" for three elements,
                // and "0" when the array is null.
                if (this.m_AuthenticationDevice == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_AuthenticationDevice.Length.ToString();
                }
            }
            // Assigned values are discarded, so the size always follows the array itself.
            set
            {
                
            }
        }

        /// <summary>
        /// AuthenticationDevice
        /// Please use the Add or RemoveAt method to the array accessor.
        /// The type is
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice
        {
            get
            {
                return this.m_AuthenticationDevice;
            }
            // The array is stored by reference without copying, unlike Add and RemoveAt, so the
            // caller and this list share it.
            set
            {
                this.m_AuthenticationDevice = value;
            }
        }

        /// <summary>
        /// Member variable
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;
    }
}
