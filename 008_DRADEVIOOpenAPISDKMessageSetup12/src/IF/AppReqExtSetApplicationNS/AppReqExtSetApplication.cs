/*
 * Application registration request model. It bundles the shared function version, operator info, a
 * shared registration type and this namespace's application registration, then serializes them
 * through DataModelsBase. The registration part has its own FunctionVersion, so the request can
 * carry two version objects: one at the top and one inside the registration.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetApplicationNS
{
	/// <summary>
	/// Application registration request.
	/// </summary>
	public class AppReqExtSetApplication : CommonLibrary.IF.DataModelsBase {
	#region private fields
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;
		private OperatorInfo	m_OperatorInfo;
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.RegistrationTypeNS.RegistrationType	m_RegistrationType;
		private ApplicationRegistration	m_ApplicationRegistration;

	#endregion
	#region constructor
		public AppReqExtSetApplication()
		: base(){
			// All four parts start null, so a new request holds nothing until the caller assigns
			// each property.
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_RegistrationType = null;
			m_ApplicationRegistration = null;
		}

	#endregion
	#region public methods
		/// <summary>
		/// Only returns the base serializer's text; it adds no validation of the four parts.
		/// </summary>
		public string XmlSerialize(){
			return base.XmlSerialize();
		}

	#endregion
	#region public properties accessor
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion {
			get {return m_FunctionVersion;}
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo {
			get {return m_OperatorInfo;}
			set { m_OperatorInfo = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.RegistrationTypeNS.RegistrationType RegistrationType {
			get {return m_RegistrationType;}
			set { m_RegistrationType = value; }
		}

		public ApplicationRegistration ApplicationRegistration {
			get {return m_ApplicationRegistration;}
			set { m_ApplicationRegistration = value; }
		}

	#endregion
	}
}
