/*
 * Pairs a title string with a CustomSetting for the language data request; both start null, and
 * the properties store values as given, with no checks.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
	public class Authentication
    {
		private string m_Title;
		private CustomSetting m_CustomSetting;

		public Authentication()
		{
			m_CustomSetting = null;
		}

		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}

		public CustomSetting CustomSetting
		{
			get { return m_CustomSetting; }
			set { m_CustomSetting = value; }
		}
	}
}
