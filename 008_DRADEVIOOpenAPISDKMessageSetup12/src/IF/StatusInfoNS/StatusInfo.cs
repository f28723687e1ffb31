/*
 * Carries the outcome of one request: TotalStatus as a string code and an optional ErrorInfoList
 * of per-process error entries. The list starts null and stays null unless it is assigned.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.StatusInfoNS
{
	public class StatusInfo : DataModelsBase
	{
		private string m_TotalStatus;
		private ErrorInfoList m_ErrorInfoList;

		public StatusInfo()
		{
			m_ErrorInfoList = null;
		}

		public string TotalStatus
		{
			get { return m_TotalStatus; }
			set { m_TotalStatus = value; }
		}

		public ErrorInfoList ErrorInfoList
		{
			get { return m_ErrorInfoList; }
			set { m_ErrorInfoList = value; }
		}
	}
}
