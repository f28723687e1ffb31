/*
 * Wraps the selectable resolutions for a resolution setting in one ResolutionList reference, which
 * is null until set.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanSettingNS
{
	/// <summary>
	/// This class defines ResolutionSelectionItem.
	/// </summary>
	public class ResolutionSelectionItem {
		/// <summary>
		/// The Constructor
		/// </summary>
		public ResolutionSelectionItem() {
			m_ResolutionList = null;
		}


		private ResolutionList        m_ResolutionList;


		public ResolutionList ResolutionList
		{
		    get { return this.m_ResolutionList; }
		    // Stores the reference as given, so the list object is shared with the caller.
		    set { this.m_ResolutionList = value; }
		}  

	}
}
