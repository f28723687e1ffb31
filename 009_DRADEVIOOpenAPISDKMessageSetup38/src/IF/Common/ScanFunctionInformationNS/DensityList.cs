/*
 * Wraps a string array that is serialized as repeated Density elements and reports its length as a
 * string. Clone allocates a fresh array of the same length and copies each element, and a null
 * array gives a clone whose array is also null.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	public class DensityList
	{
		private string[] m_Density;

		public DensityList()
		{
		}

		public DensityList Clone()
		{
			var c = new DensityList();
			if (m_Density != null)
			{
				c.Density = new string[m_Density.Length];
				for (int i = 0; i < m_Density.Length; i++)
				{
					c.Density[i] = this.m_Density[i];
				}
			}
			return c;
		}

		public string ArraySize {
			get {
				if (m_Density==null) return "0";
				return m_Density.Length.ToString();
			} 
			set {
			}
		}
		[XmlElement("Density")]
		public string[] Density {
			get { return this.m_Density; }
			set { this.m_Density = value; }
		}
	}
}
