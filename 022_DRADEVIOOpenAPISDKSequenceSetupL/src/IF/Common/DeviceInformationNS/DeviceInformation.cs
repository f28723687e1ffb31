/*
 * Holds four string fields identifying a device, with a copying Clone and a field-by-field Equals.
 * Clone copies each string reference, which gives an independent instance because strings are
 * immutable.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS
{
        public class DeviceInformation
	{
		private string m_ProductName;
		private string m_ProductID;
		private string m_DeviceID;
		private string m_SerialNo;
		
		public DeviceInformation()
		{
		}

		/// <summary>
		/// Arguments are stored as given; null fields are allowed, and Equals matches a null only
		/// against another null.
		/// </summary>
		public DeviceInformation(
			string productName
			,string productID
			,string deviceID
			,string serialNo
		)
		{
			m_ProductName = productName;
			m_ProductID = productID;
			m_DeviceID = deviceID;
			m_SerialNo = serialNo;
		}

		public DeviceInformation Clone()
		{
			DeviceInformation ret = new DeviceInformation();
			ret.ProductName = m_ProductName;
			ret.ProductID = m_ProductID;
			ret.DeviceID = m_DeviceID;
			ret.SerialNo = m_SerialNo;
			return ret;
		}
	
		/// <summary>
		/// Overloads Object.Equals rather than overriding it, so Equals(object) and hashing
		/// collections still compare references.
		/// </summary>
		public bool Equals(DeviceInformation obj)
		{
			if (obj !=  null)
			{
				// For each field, a null on one side only fails first, and two nulls pass and skip
				// the value check. With ProductName null on both sides and ProductID "A" against
				// "a", the result is false, because string.Equals is case-sensitive.
				if (m_ProductName == null && obj.ProductName != null
					|| m_ProductName != null && obj.ProductName == null){
					return false;
				}
				if (m_ProductName != null && obj.ProductName != null
					&& !(obj.ProductName.Equals(m_ProductName))){
					return false;
				}
				if (m_ProductID == null && obj.ProductID != null
					|| m_ProductID != null && obj.ProductID == null){
					return false;
				}
				if (m_ProductID != null && obj.ProductID != null
					&& !(obj.ProductID.Equals(m_ProductID))){
					return false;
				}
				if (m_DeviceID == null && obj.DeviceID != null
					|| m_DeviceID != null && obj.DeviceID == null){
					return false;
				}
				if (m_DeviceID != null && obj.DeviceID != null
					&& !(obj.DeviceID.Equals(m_DeviceID))){
					return false;
				}
				if (m_SerialNo == null && obj.SerialNo != null
					|| m_SerialNo != null && obj.SerialNo == null){
					return false;
				}
				if (m_SerialNo != null && obj.SerialNo != null
					&& !(obj.SerialNo.Equals(m_SerialNo))){
					return false;
				}
				return true;
			}
			else
			{
				// A null argument is never equal, not even to an instance whose fields are all
				// null.
				return false ;
			}
		}
	
		public string ProductName {
			get{ return m_ProductName; }
			set{ m_ProductName = value; }
		}

		public string ProductID {
			get{ return m_ProductID; }
			set{ m_ProductID = value; }
		}

		public string DeviceID {
			get{ return m_DeviceID; }
			set{ m_DeviceID = value; }
		}
		public string SerialNo {
			get{ return m_SerialNo; }
			set{ m_SerialNo = value; }
		}
	}
}
