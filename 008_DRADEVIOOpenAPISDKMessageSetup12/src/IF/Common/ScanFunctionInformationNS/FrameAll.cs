/*
 * Holds the MIN and MAX bounds for erasing the whole frame as plain strings. Both stay null until
 * set, and nothing checks MIN against MAX.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
	public class FrameAll
	{
		public string MIN
		{
			get { return m_MIN; }
			set { m_MIN = value; }
		}
		private string m_MIN;
		public string MAX
		{
			get { return m_MAX; }
			set { m_MAX = value; }
		}
		private string m_MAX;
        public FrameAll()
        {
        }

	} // end class FrameAll
}
