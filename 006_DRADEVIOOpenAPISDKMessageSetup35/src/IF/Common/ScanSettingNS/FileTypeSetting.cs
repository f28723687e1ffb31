/*
 * Holds a file type setting with the same shape as the color setting: Value and Protect strings
 * plus an optional FileTypeSelectionItem. Clone builds a new instance, and Equals compares field
 * by field in the order Value, Protect, selection item.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanSettingNS
{
	public class FileTypeSetting
	{
		private string m_Value;
		private string m_Protect;
		private FileTypeSelectionItem m_FileTypeSelectionItem;

		public FileTypeSetting()
		{
			m_FileTypeSelectionItem = null;
		}

		public FileTypeSetting Clone()
		{
			var c = new FileTypeSetting();
			c.m_Value = this.m_Value;
			c.m_Protect = this.m_Protect;
			// The selection item is copied through its own Clone rather than by reference, and a
			// null item stays null.
			if (this.m_FileTypeSelectionItem != null) c.FileTypeSelectionItem = this.m_FileTypeSelectionItem.Clone();
			return c;
		}

        public bool Equals(FileTypeSetting obj)
        {
            if (obj != null)
            {
                // Each field passes if both sides are null or both hold equal values, and it fails
                // when only one side is null. Strings use ordinal, case-sensitive string.Equals,
                // so "A" and "a" differ.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null)) return false;
				if ((this.m_Value != null && obj.Value != null) && (!(obj.Value.Equals(this.m_Value)))) return false;
				if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null)) return false;
				if ((this.m_Protect != null && obj.Protect != null) && (!(obj.Protect.Equals(this.m_Protect)))) return false;
				if ((this.m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null) || (this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null)) return false;
				if ((this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null) && (!(obj.FileTypeSelectionItem.Equals(this.m_FileTypeSelectionItem)))) return false;
				return true;
			}
			else
			{
				return false;
			}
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
