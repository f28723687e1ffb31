/*
 * Request message that asks for language data to be deleted. It gathers the API version, the
 * operator's authentication data and the language name, and turns them into XML through the shared
 * base serializer.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtDeleteLanguageDataNS
{
	public class AppReqExtDeleteLanguageData : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		/// <summary>
		/// Resolves to the OperatorInfo class of this same namespace, which carries only an
		/// authentication key.
		/// </summary>
		private OperatorInfo	m_OperatorInfo;
		private string	m_SpecifiedLanguage;

	#endregion
	#region constructor
		public AppReqExtDeleteLanguageData()
		: base(){
			m_FunctionVersion = null;
			m_OperatorInfo = null;
		}

	#endregion
	#region public methods
		/// <summary>
		/// Passes straight to the DataModelsBase serializer, so the XML reflects whatever the three
		/// properties hold at call time.
		/// </summary>
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

	#endregion
	#region public properties accessor
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get {return m_FunctionVersion;}
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo {
			get {return m_OperatorInfo;}
			set { m_OperatorInfo = value; }
		}

		public string SpecifiedLanguage {
			get {return m_SpecifiedLanguage;}
			set { m_SpecifiedLanguage = value; }
		}

	#endregion
	}
}
