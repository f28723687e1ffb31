/*
 * Holds a title and an optional CustomSetting for an authentication screen. Clone copies the title
 * and clones the setting, so the copy's setting can be edited without touching the source.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenNS
{
	public class ScreenAuthentication
	{
		private string m_Title;
		private CustomSetting m_CustomSetting;

		public ScreenAuthentication()
		{
			m_CustomSetting = null;
		}

		public ScreenAuthentication Clone()
		{
			var c = new ScreenAuthentication();
			c.m_Title = this.m_Title;
			if (this.m_CustomSetting != null) c.CustomSetting = this.m_CustomSetting.Clone();
			return c;
		}

        /// <summary>
        /// Title compares ordinally; CustomSetting compares through its own Equals. A field null on
        /// both sides matches, null against a value does not, and a null argument gives false.
        /// </summary>
        public bool Equals(ScreenAuthentication obj)
        {
            if (obj != null)
            {
                if ((this.m_Title == null && obj.Title != null) || (this.m_Title != null && obj.Title == null)) return false;
				if ((this.m_Title != null && obj.Title != null) && (!(obj.Title.Equals(this.m_Title)))) return false;
				if ((this.m_CustomSetting == null && obj.CustomSetting != null) || (this.m_CustomSetting != null && obj.CustomSetting == null)) return false;
				if ((this.m_CustomSetting != null && obj.CustomSetting != null) && (!(obj.CustomSetting.Equals(this.m_CustomSetting)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public string Title {
			get { return this.m_Title; }
			set { this.m_Title = value; }
		}


		public CustomSetting CustomSetting {
			get { return this.m_CustomSetting; }
			set { this.m_CustomSetting = value; }
		}
	}
}
