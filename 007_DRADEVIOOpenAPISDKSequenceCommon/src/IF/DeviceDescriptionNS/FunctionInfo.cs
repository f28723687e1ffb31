using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	///  The Funtion infomation of device. 
	/// </summary>
	public class FunctionInfo
	{
		/// <summary>
		/// Type is a byte, so any value from 0 to 255 is accepted without checking.
		/// </summary>
		private byte m_Type;
		private string m_FunctionName = null;
		private FunctionVersion m_FunctionVersion = null;
		private WsdlInfo m_WsdlInfo = null;
		
		/// <summary>
		/// Constructor of FunctionInfo class. To initial.
		/// </summary>
		public FunctionInfo() : base()
		{
			this.m_FunctionVersion = null;
			this.m_WsdlInfo = null;
		}
		
		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public FunctionInfo Clone()
		{
			// The nested version and WSDL objects are cloned, so the copy shares no mutable parts
			// with the source.
			FunctionInfo functionInfo = new FunctionInfo();

			//Function type
			functionInfo.Type = this.m_Type;

			//Function name 
			functionInfo.FunctionName = this.m_FunctionName;
			
			//Function version
			if (this.m_FunctionVersion != null)
			{
				functionInfo.FunctionVersion = this.m_FunctionVersion.Clone();
			}
			
			//WSDL information of function
			if (this.m_WsdlInfo != null)
			{
				functionInfo.WsdlInfo = this.m_WsdlInfo.Clone();
			}
			
			return functionInfo;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified FunctionInfo is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A FunctionInfo to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(FunctionInfo obj)
		{
			// A null argument gives false.
			if (obj != null)
			{
				//Function type
				if (!obj.Type.Equals(this.m_Type))
				{
					return false;
				}
				
				//Function name 
				if ((this.m_FunctionName == null && obj.FunctionName != null) || (this.m_FunctionName != null && obj.FunctionName == null))
				{
					return false;
				}
				if(this.m_FunctionName != null && obj.FunctionName != null)
				{
					if(!obj.FunctionName.Equals(this.m_FunctionName))
					{
						return false;
					}
				}

				//Function version
				if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(this.m_FunctionVersion != null && obj.FunctionVersion != null)
				{
					if(!obj.FunctionVersion.Equals(this.m_FunctionVersion))
					{
						return false;
					}
				}
				
				//WSDL information of function
				if ((this.m_WsdlInfo == null && obj.WsdlInfo != null) || (this.m_WsdlInfo != null && obj.WsdlInfo == null))
				{
					return false;
				}
				if(this.m_WsdlInfo != null && obj.WsdlInfo != null)
				{
					// WsdlInfo is compared through its own Equals.
					if(!obj.WsdlInfo.Equals(this.m_WsdlInfo))
					{
						return false;
					}
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Function type
		/// </summary>
		public byte Type {
			set { m_Type = value; }
			get { return m_Type; }
		}
		
		/// <summary>
		/// Function name 
		/// </summary>
		public string FunctionName {
			set { m_FunctionName = value; }
			get { return m_FunctionName; }
		}
		
		/// <summary>
		/// Function version
		/// </summary>
		public FunctionVersion FunctionVersion {
			set { m_FunctionVersion = value; }
			get { return m_FunctionVersion; }
		}
		
		/// <summary>
		/// WSDL information of function
		/// </summary>
		public WsdlInfo WsdlInfo {
			set { m_WsdlInfo = value; }
			get { return m_WsdlInfo; }
		}
	}
}
