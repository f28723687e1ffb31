/*
 * Six permission flags for a scanned document's change-permission level: do not allow, insert
 * page, commenting, extract page, form field and page layout. Each field initializer sets its flag
 * to false, and each flag is set independently. Nothing here makes DoNotAllow exclude the other
 * flags.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the changePermissionLevel info.
	/// </summary>
	public class ScanChangePermissionLevelInfo
	{
		private bool m_DoNotAllow = false;
		private bool m_InsertPage = false;
		private bool m_Commenting = false;
		private bool m_ExtractPage = false;
		private bool m_FormField = false;
		private bool m_PageLayout = false;
		
		public bool DoNotAllow
		{
			get{return m_DoNotAllow;}
			set{m_DoNotAllow = value;}
		}
		public bool InsertPage
		{
			get{return m_InsertPage;}
			set{m_InsertPage = value;}
		}
		public bool Commenting
		{
			get{return m_Commenting;}
			set{m_Commenting = value;}
		}
		public bool ExtractPage
		{
			get{return m_ExtractPage;}
			set{m_ExtractPage = value;}
		}
		public bool FormField
		{
			get{return m_FormField;}
			set{m_FormField = value;}
		}
		public bool PageLayout
		{
			get{return m_PageLayout;}
			set{m_PageLayout = value;}
		}
	}
}
