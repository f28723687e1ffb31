/*
 * Holds two MyPanel flags: whether the panel layout can be edited and whether the program-memory
 * reload shortcut is offered.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	using DRADEVIO.OpenAPISDK.CommonLibrary;

	/// <summary>MyPanel設定です。</summary>
	public class MyPanelSetting
	{
		private bool m_AllowPanelEdit;
		private bool m_AllowProgramMemoryShortCut;

		/// <summary>コンストラクタです。</summary>
		public MyPanelSetting()
		{
			// Both flags start false, so a new instance allows neither option until a caller
			// enables it.
			m_AllowPanelEdit = false;
			m_AllowProgramMemoryShortCut = false;
		}

		/// <summary>MyPanelの操作パネル変形の有無</summary>
		public bool AllowPanelEdit
		{
			get { return this.m_AllowPanelEdit; }
			set { this.m_AllowPanelEdit = value; }
		}

		/// <summary>操作パネルのプログラムメモリリロードショートカットの有無</summary>
		public bool AllowProgramMemoryShortCut
		{
			get { return this.m_AllowProgramMemoryShortCut; }
			set { this.m_AllowProgramMemoryShortCut = value; }
		}
	}
}
