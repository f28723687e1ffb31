/*
 * Groups a function version, an operator key holder and a button into one request object built on
 * DataModelsBase. Callers fill the three properties and then call XmlSerialize, which only hands
 * the work to the base class.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetCustomApplicationSettingNS
{
	public class AppReqExtSetCustomApplicationSetting : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;
		private AppButton m_AppButton;

		/// <summary>
		/// All three parts start null, so each one must be assigned before serializing if it is to
		/// carry data.
		/// </summary>
		public AppReqExtSetCustomApplicationSetting()
		{
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_AppButton = null;
		}

		/// <summary>
		/// Declared without new or override, so it hides the inherited method; a call through a
		/// DataModelsBase reference runs the base version, which gives the same result here.
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
        public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		public OperatorInfo OperatorInfo
		{
			get { return m_OperatorInfo; }
			set { m_OperatorInfo = value; }
		}

        public AppButton AppButton
		{
			get { return m_AppButton; }
			set { m_AppButton = value; }
		}

	}
}
