/*
 * ON and OFF support flags, both false at construction and set independently, so both or neither
 * may be true.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	public class ScanEnableSupportable
	{
		private bool m_ON;
		private bool m_OFF;
		public ScanEnableSupportable()
		{
			m_ON = false;
			m_OFF = false;
		}
		public bool ON
		{
			get{return m_ON;}
			set{m_ON = value;}
		}
		public bool OFF
		{
			get{return m_OFF;}
			set{m_OFF = value;}
		}
	}
}
