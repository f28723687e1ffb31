/*
 * Holds the smallest custom scan size as X and Y strings; Clone copies both values into a new
 * instance.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
	public class CustomSizeMin
	{
		public string X
		{
			get { return m_X; }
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

		/// <summary>
		/// Clone
		/// </summary>
		public CustomSizeMin Clone ()
		{
  			// Values that were never set are copied as null.
  			CustomSizeMin data = new CustomSizeMin();
            data.X = this.m_X;
            data.Y = this.m_Y;
            return data;		
		}
	} // end class CustomSizeMin
}
