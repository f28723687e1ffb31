/*
 * Carries the single string key of operator info for the custom-application-setting request, with
 * a copy and a null-aware comparison. It is a separate type from the same-named class in
 * AppReqExtSetApplicationNS, even though the code matches.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomApplicationSettingNS
{
	public class OperatorInfo
    {
		private string m_AuthKey;

		public OperatorInfo()
		{
		}

		public OperatorInfo Clone()
		{
			OperatorInfo OperatorInfo = new OperatorInfo();
			OperatorInfo.AuthKey = this.m_AuthKey;
			return OperatorInfo;
		}

		/// <summary>
		/// A null argument gives false. Keys match when both are null or when ordinal string Equals
		/// holds, so null against "" gives false.
		/// </summary>
		public bool Equals(OperatorInfo obj)
		{
			if(obj != null)
			{
				if((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null))
				{
					return false;
				}
				if(this.m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(this.m_AuthKey))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public string AuthKey
		{
			get { return m_AuthKey; }
			set { m_AuthKey = value; }
		}
	}
}
