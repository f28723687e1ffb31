/*
 * Holds density option strings written as repeated Density elements, with their count returned as
 * ArraySize text.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	public class DensityList
	{
		private string[] m_Density;

		public DensityList()
		{
		}

		public string ArraySize {
			get {
				if (m_Density==null) return "0";
				return m_Density.Length.ToString();
			} 
			// Written values are dropped.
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
