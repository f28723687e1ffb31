using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS
{
	/// <summary>
	/// Application of the device.
	/// </summary>
	public class ApplicationInfo
	{
		private String m_Name;
		private Int32 m_No;
		private FunctionVersion m_FunctionVersion;
		private GeneralBrowserInfo m_GeneralBrowserInfo;
		private Boolean m_EntryShortCut;
		//----------------------------------------------------------------------
		// Constructor
		//----------------------------------------------------------------------

		/// <summary>
		/// Create an instance.
		/// </summary>
		public ApplicationInfo()
		{
			this.m_FunctionVersion = new FunctionVersion();
			this.m_GeneralBrowserInfo = new GeneralBrowserInfo();
		}

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="no">No.</param>
		/// <param name="fv">Function version</param>
		/// <param name="entryShortCut">Whether the shortcut was registered or not</param>
		public ApplicationInfo(String name, Int32 no, FunctionVersion fv, Boolean entryShortCut)
		{
			this.m_Name = name;
			this.m_No = no;
			// fv is cloned, so later changes to the caller's object do not reach this instance. A
			// null fv throws here.
			this.m_FunctionVersion = fv.Clone();
			// This constructor leaves GeneralBrowserInfo null, unlike the parameterless one, which
			// creates an empty instance.
			this.m_EntryShortCut = entryShortCut;
		}


		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="no">No.</param>
		/// <param name="fv">Function version</param>
		/// <param name="generalBrowserInfo">General browser information</param>
		/// <param name="entryShortCut">Shortcut registration</param>
		public ApplicationInfo(String name, Int32 no, FunctionVersion fv, GeneralBrowserInfo generalBrowserInfo, Boolean entryShortCut)
			: this(name, no, fv, entryShortCut)
		{
			// The browser info is stored by reference and is not cloned, unlike the function
			// version.
			this.m_GeneralBrowserInfo = generalBrowserInfo;
		}

		//----------------------------------------------------------------------
		// Property
		//----------------------------------------------------------------------

		/// <summary>
		/// It is name.
		/// </summary>
		public String Name
		{
			get
			{
				return this.m_Name;
			}
		}

		/// <summary>
		/// It is No.
		/// </summary>
		public Int32 No
		{
			get
			{
				return this.m_No;
			}
		}

		/// <summary>
		/// It is function version
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			get
			{
				return this.m_FunctionVersion;
			}
		}

		/// <summary>
		/// It is general-purpose web browser information.
		/// </summary>
		public GeneralBrowserInfo GeneralBrowserInfo
		{
			get
			{
				return this.m_GeneralBrowserInfo;
			}
		}

		/// <summary>
		/// It is whether the short cut was registered or not.
		/// </summary>
		public Boolean EntryShortCut
		{
			get
			{
				return this.m_EntryShortCut;
			}
		}
	}
}
