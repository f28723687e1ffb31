/*
 * Pairs a registration type with an Icon, both from shared namespaces, for the common icon part of
 * the icon request. Both start null, and the properties neither validate nor link them, so either
 * can be set without the other.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetIconNS
{
	public class CommonIcon
    {
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.RegistrationTypeNS.RegistrationType m_RegistrationType;
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.IconNS.Icon m_Icon;

		public CommonIcon()
		{
			m_RegistrationType = null;
			m_Icon = null;
		}

		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.RegistrationTypeNS.RegistrationType RegistrationType
		{
			get { return m_RegistrationType; }
			set { m_RegistrationType = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.IconNS.Icon Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; }
		}
	}
}
