/*
 * Two flags for background-removal variants, bleed removal and discoloration adjustment, both
 * false until set. ScanBackgroundRemovalSupportable creates one as its BackgroundRemovalType.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	public class ScanBackgroundRemovalTypeInfo
	{
		private bool m_BleedRemoval;
		private bool m_DiscolorationAdjustment;
        
		public ScanBackgroundRemovalTypeInfo()
		{
			m_BleedRemoval = false;
			m_DiscolorationAdjustment = false;
		}

		public bool BleedRemoval
		{
			get{return m_BleedRemoval;}
			set{m_BleedRemoval = value;}
		}
		public bool DiscolorationAdjustment
		{
			get{return m_DiscolorationAdjustment;}
			set{m_DiscolorationAdjustment = value;}
		}
	}
}
