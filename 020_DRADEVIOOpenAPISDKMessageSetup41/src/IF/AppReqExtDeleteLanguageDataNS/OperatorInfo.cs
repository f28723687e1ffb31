/*
 * Holds one string key for an operator, with a copy method and a member-wise equality test.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteLanguageDataNS
{
	public class OperatorInfo
    {
		private string m_AuthKey;

		public OperatorInfo()
		{
		}

		/// <summary>
		/// Copying the key reference is enough for an independent copy, since strings are
		/// immutable.
		/// </summary>
		public OperatorInfo Clone()
		{
			OperatorInfo OperatorInfo = new OperatorInfo();
			OperatorInfo.AuthKey = this.m_AuthKey;
			return OperatorInfo;
		}

		/// <summary>
		/// A null argument gives false. Otherwise two null keys are equal and one null key is
		/// unequal. Two non-null keys are compared with ordinal, case-sensitive string Equals.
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
