/*
 * Defines a status message holding a total status string and an optional error information list,
 * converted to and from XML through DataModelsBase. Clone copies the status string reference and
 * deep-copies the error list only when it is set. Equals compares the status first and then the
 * list, returning false at the first difference.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.StatusInfoNS
{
	public class StatusInfo : DataModelsBase
	{
		private string m_TotalStatus;
		private ErrorInfoList m_ErrorInfoList;

		/// <summary>
		/// Only the list is set to null here. m_TotalStatus keeps its default of null.
		/// </summary>
		public StatusInfo()
		{
			m_ErrorInfoList = null;
		}

		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		public StatusInfo XmlDeserialize( string s )
		{
			return (StatusInfo)base.XmlDeserialize( s );
		}

		public StatusInfo Clone()
		{
			StatusInfo StatusInfo = new StatusInfo();
			StatusInfo.TotalStatus = this.m_TotalStatus;
			if(m_ErrorInfoList != null)
			{
				StatusInfo.ErrorInfoList = m_ErrorInfoList.Clone();
			}
			return StatusInfo;
		}

		/// <summary>
		/// Two fresh instances are equal because both members are null on each side. A null
		/// argument is not equal.
		/// </summary>
		public bool Equals(StatusInfo obj)
		{
			if(obj != null)
			{
				if((this.m_TotalStatus == null && obj.TotalStatus != null) || (this.m_TotalStatus != null && obj.TotalStatus == null))
				{
					return false;
				}
				if(this.m_TotalStatus != null && obj.TotalStatus != null && !obj.TotalStatus.Equals(this.m_TotalStatus))
				{
					return false;
				}
				if((this.m_ErrorInfoList == null && obj.ErrorInfoList != null) || (this.m_ErrorInfoList != null && obj.ErrorInfoList == null))
				{
					return false;
				}
				if(this.m_ErrorInfoList != null && obj.ErrorInfoList != null && !obj.ErrorInfoList.Equals(this.m_ErrorInfoList))
				{
					return false;
				}
				return true;
			}
			return false;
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
