using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// Function version
	/// </summary>
	public class FunctionVersion
	{
		/// <summary>
		/// Major and Minor are bytes, so each ranges from 0 to 255, and a default instance is 0.0.
		/// </summary>
		private byte m_Major;
		private byte m_Minor;
		private string m_Implement = null;
		
		/// <summary>
		/// Function version
		/// </summary>
		public FunctionVersion() : base()
		{
		}
		
		// ------------clone-------------
		/// <summary>
		/// To clone.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public FunctionVersion Clone()
		{
			// Value fields are copied directly and the string is shared by reference, so the clone
			// is independent.
			FunctionVersion functionVersion = new FunctionVersion();

			//Major 
			functionVersion.Major = this.m_Major;

			//Minor
			functionVersion.Minor = this.m_Minor;
			
			//Character string
			functionVersion.Implement = this.m_Implement;
			
			return functionVersion;
		}
		
		// ------------equals-------------
		/// <summary>
		/// Determines whether the specified FunctionVersion is same as this instance.
		/// </summary>
		/// <param name="obj">
		/// A FunctionVersion to compare with this instance.
		/// </param>
		/// <returns>
		/// true if obj is same as this instance; otherwise, false.
		/// </returns>
		public bool Equals(FunctionVersion obj)
		{
			// A null argument gives false.
			if (obj != null)
			{
				//Major 
				if (!obj.Major.Equals(this.m_Major))
				{
					return false;
				}
				
				//Minor
				if (!obj.Minor.Equals(this.m_Minor))
				{
					return false;
				}

				//Character string
				if ((this.m_Implement == null && obj.Implement != null) || (this.m_Implement != null && obj.Implement == null))
				{
					return false;
				}
				if(this.m_Implement != null && obj.Implement != null)
				{
					if(!obj.Implement.Equals(this.m_Implement))
					{
						return false;
					}
				}

				return true;
			}
			return false;
		}

		// ------------Property -------------
		
		/// <summary>
		/// Major 
		/// </summary>
		public byte Major {
			set { m_Major = value; }
			get { return m_Major; }
		}
		
		/// <summary>
		/// Minor
		/// </summary>
		public byte Minor {
			set { m_Minor = value; }
			get { return m_Minor; }
		}
		
		/// <summary>
		/// Character string
		/// </summary>
		public string Implement {
			set { m_Implement = value; }
			get { return m_Implement; }
		}
	}
}
