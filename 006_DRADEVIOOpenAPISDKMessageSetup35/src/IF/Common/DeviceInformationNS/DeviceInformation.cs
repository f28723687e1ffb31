using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// Provides Common.DeviceInformation
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Provides product name of the device.
        /// </summary>
        private string m_ProductName;

        /// <summary>
        /// Provides product ID of the device.
        /// </summary>
        private string m_ProductID;

        /// <summary>
        /// Provides device ID of the device.
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// Provides serial number of the device.
        /// </summary>
        private string m_SerialNo;

        /// <summary>
        /// Initializes a new instance of the DeviceInformation class.
        /// </summary>
        public DeviceInformation()
        {

        }

        /// <summary>
        /// Initializes a new instance of the DeviceInformation class.
        /// </summary>
        /// <param name="productName">Product name of the device.</param>
        /// <param name="productID">Product ID of the device.</param>
        /// <param name="deviceID">Device ID of the device.</param>
        /// <param name="serialNo">Serial number of the device.</param>
        public DeviceInformation(string productName, string productID, string deviceID, string serialNo)
        {
            // The values are stored as given. Null is allowed for any field, and Equals handles
            // it.
            this.m_ProductName = productName;
            this.m_ProductID = productID;
            this.m_DeviceID = deviceID;
            this.m_SerialNo = serialNo;
        }

        /// <summary>
        /// Create a imagmemored copy of the DeviceInformation class instance.
        /// </summary>
        /// <returns>Perfect copy of the DeviceInformation class instance.</returns>
        public DeviceInformation Clone()
        {
            // Strings are immutable, so copying the references gives a full independent copy.
            DeviceInformation cloneObj = new DeviceInformation();

            cloneObj.ProductName = this.m_ProductName;
            cloneObj.ProductID = this.m_ProductID;
            cloneObj.DeviceID = this.m_DeviceID;
            cloneObj.SerialNo = this.m_SerialNo;

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument is never equal, even if every field of this instance is null.
            if (obj != null)
            {
                // Two fields are equal only if both are null or both are non-null. A null field
                // never matches an empty string.
                if ((this.m_ProductName == null && obj.ProductName != null) ||
                    (this.m_ProductName != null && obj.ProductName == null))
                {
                    return false;
                }
                else if (this.m_ProductName != null && obj.ProductName != null)
                {
                    // string.Equals compares ordinally, so the comparison is case-sensitive. "ABC"
                    // and "abc" differ.
                    if (!obj.ProductName.Equals(this.m_ProductName))
                    {
                        return false;
                    }
                }
                // Fields are checked in declaration order, and the method returns at the first
                // difference.
                if ((this.m_ProductID == null && obj.ProductID != null) ||
                    (this.m_ProductID != null && obj.ProductID == null))
                {
                    return false;
                }
                else if (this.m_ProductID != null && obj.ProductID != null)
                {
                    if (!obj.ProductID.Equals(this.m_ProductID))
                    {
                        return false;
                    }
                }
                if ((this.m_DeviceID == null && obj.DeviceID != null) ||
                    (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (this.m_DeviceID != null && obj.DeviceID != null)
                {
                    if (!obj.DeviceID.Equals(this.m_DeviceID))
                    {
                        return false;
                    }
                }
                if ((this.m_SerialNo == null && obj.SerialNo != null) ||
                    (this.m_SerialNo != null && obj.SerialNo == null))
                {
                    return false;
                }
                else if (this.m_SerialNo != null && obj.SerialNo != null)
                {
                    if (!obj.SerialNo.Equals(this.m_SerialNo))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Provides Product name of the device.
        /// </summary>
        public string ProductName
        {
            get
            {
                return this.m_ProductName;
            }
            set
            {
                this.m_ProductName = value;
            }
        }

        /// <summary>
        /// Provides Product ID of the device.
        /// </summary>
        public string ProductID
        {
            get
            {
                return this.m_ProductID;
            }
            set
            {
                this.m_ProductID = value;
            }
        }

        /// <summary>
        /// Provides Device ID of the device.
        /// </summary>
        public string DeviceID
        {
            get
            {
                return this.m_DeviceID;
            }
            set
            {
                this.m_DeviceID = value;
            }
        }

        /// <summary>
        /// Provides Serial number of the device.
        /// </summary>
        public string SerialNo
        {
            get
            {
                return this.m_SerialNo;
            }
            set
            {
                this.m_SerialNo = value;
            }
        }



    }
}
