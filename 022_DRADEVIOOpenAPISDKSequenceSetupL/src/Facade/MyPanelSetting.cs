using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Use this class to configure the settings for MyPanel.
	/// </summary>
	public class MyPanelSetting
	{
		#region Fields
		bool m_AllowUserEdit;
		bool m_AllowProgramMemoryShortcutEdit;
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MyPanelSetting()
		{
			m_AllowUserEdit = false;
			m_AllowProgramMemoryShortcutEdit = false;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Converts to my panel settings.
		/// </summary>
		/// <returns>a <code>MyPanel</code> object.</returns>
		public MyPanel ToMyPanelSettings() 
		{
			MyPanel mp = new MyPanel();
			// Both flags use the OFFON mapping, where "2" is allowed and "1" is not.
			mp.ChangeMyPanel = OAPConvert.OFFON(m_AllowUserEdit);
			mp.EntryProgramMemoryShortCut = OAPConvert.OFFON(m_AllowProgramMemoryShortcutEdit);
			return mp;
		}

		/// <summary>
		/// Sets source object to this.
		/// </summary>
		/// <param name="source">a <code>MyPanel</code> object.</param>
		public void Parse(MyPanel source) 
		{
			if(source == null) throw new SDKLibraryArgumentNullException("source");
			// A field that is missing keeps its current value; a field that is present but not "2"
			// becomes false.
			if(source.ChangeMyPanel != null)
				m_AllowUserEdit = OAPConvert.OFFON(source.ChangeMyPanel);
			if(source.EntryProgramMemoryShortCut != null)
				m_AllowProgramMemoryShortcutEdit =  OAPConvert.OFFON(source.EntryProgramMemoryShortCut);
		}
		#endregion

		#region Properties
		/// <summary>
		/// UserEdits allowable or not.
		/// </summary>
		public bool AllowUserEdit 
		{
  
			get 
			{
				return m_AllowUserEdit;
			}
  
			set 
			{
				m_AllowUserEdit = value;
			}
		}

		/// <summary>
		/// Program memory shortcut edit allowable or not.
		/// </summary>
		public bool AllowProgramMemoryShortcutEdit 
		{
  
			get 
			{
				return m_AllowProgramMemoryShortcutEdit;
			}
  
			set 
			{
				m_AllowProgramMemoryShortcutEdit = value;
			}
		}
	
		#endregion
	}
}
