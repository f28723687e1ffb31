/*
 * Holds a file type setting's current Value and Protect strings together with an optional
 * FileTypeSelectionItem of allowed file types; none of them are checked or converted.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanSettingNS
{
	public class FileTypeSetting
	{
		private string m_Value;
		private string m_Protect;
		private FileTypeSelectionItem m_FileTypeSelectionItem;

		public FileTypeSetting()
		{
			// Null until assigned.
			m_FileTypeSelectionItem = null;
		}

		public string Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}


		public string Protect {
			get { return this.m_Protect; }
			set { this.m_Protect = value; }
		}


		public FileTypeSelectionItem FileTypeSelectionItem {
			get { return this.m_FileTypeSelectionItem; }
			set { this.m_FileTypeSelectionItem = value; }
		}
	}
}
