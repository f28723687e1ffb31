/*
 * Builds the custom control request from a shared FunctionVersion plus this namespace's
 * OperatorInfo, ApplicationRegistration, CustomSetting and ControlList. The constructor explicitly
 * nulls all five, and XmlSerialize forwards to DataModelsBase to produce the XML string.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetCustomControlNS
{
	public class AppReqExtSetCustomControl : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		private ApplicationRegistration	m_ApplicationRegistration;
		private CustomSetting	m_CustomSetting;
		/// <summary>
		/// The setter stores the reference, so later edits to that ControlList show up in this
		/// request; ControlList.Clone() gives a copy with its own array.
		/// </summary>
		private ControlList	m_ControlList;

	#endregion
	#region constructor
		public AppReqExtSetCustomControl()
		: base(){
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_ApplicationRegistration = null;
			m_CustomSetting = null;
			m_ControlList = null;
		}

	#endregion
	#region public methods
		/// <summary>
		/// Only forwards; the XML reflects the properties as they stand at the moment of the call.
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

		public ApplicationRegistration ApplicationRegistration {
			get {return m_ApplicationRegistration;}
			set { m_ApplicationRegistration = value; }
		}

		public CustomSetting CustomSetting {
			get {return m_CustomSetting;}
			set { m_CustomSetting = value; }
		}

		public ControlList ControlList {
			get {return m_ControlList;}
			set { m_ControlList = value; }
		}

	#endregion
	}
}
