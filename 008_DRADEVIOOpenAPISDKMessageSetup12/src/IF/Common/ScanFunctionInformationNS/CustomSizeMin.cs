/*
 * Holds the smallest custom scan size as unchecked X and Y strings, both null until assigned.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	public class CustomSizeMin
	{
		public string X
		{
			get { return m_X; }
			// Accepts any string, including null.
			set { m_X = value; }
		}
		private string m_X;
		public string Y
		{
			get { return m_Y; }
			set { m_Y = value; }
		}
		private string m_Y;
        public CustomSizeMin()
        {
        }

	} // end class CustomSizeMin
}
