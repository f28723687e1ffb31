/*
 * Holds the custom application setting response: a function version, a result and a single
 * AppButton, each a plain property over a private field. The constructor nulls all three, and
 * XmlDeserialize hands the string to DataModelsBase and casts the returned object to this type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomApplicationSettingNS
{
	public class AppResExtGetCustomApplicationSetting : DataModelsBase
	{
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		private FunctionVersion m_FunctionVersion;
		
		public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}
		private Result m_Result;
		
		
		public AppButton AppButton
		{
			get { return m_AppButton; }
			set { m_AppButton = value; }
		}
		private AppButton m_AppButton;
		public AppResExtGetCustomApplicationSetting()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_AppButton = null;
		}

		/// <summary>
		/// Deserializer
		/// </summary>
		public AppResExtGetCustomApplicationSetting XmlDeserialize(string s)
		{
			// A null from the base passes through the cast, but an object of another type throws
			// InvalidCastException.
			return (AppResExtGetCustomApplicationSetting)base.XmlDeserialize(s);
		}
	} // end class AppResExtGetCustomApplicationSetting
}
