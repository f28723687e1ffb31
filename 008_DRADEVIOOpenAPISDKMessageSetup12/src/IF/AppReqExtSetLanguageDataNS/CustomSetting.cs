/*
 * Holds an ID and a Name string for a custom setting in the language data request; both start null
 * and are stored exactly as assigned, with no checks.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
	public class CustomSetting
    {
		private string m_ID;
		private string m_Name;

		public CustomSetting()
		{
		}

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}
}
