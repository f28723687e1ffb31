/*
 * Holds a single panel-edit flag for the default application; it starts false, so editing is off
 * until it is set.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	using DRADEVIO.OpenAPISDK.CommonLibrary;

	public class DefaultApplicationSetting
	{
		private bool m_AllowPanelEdit;

		public DefaultApplicationSetting()
		{
			m_AllowPanelEdit = false;
		}

		public bool AllowPanelEdit
		{
			get { return this.m_AllowPanelEdit; }
			set { this.m_AllowPanelEdit = value; }
		}
	}
}
