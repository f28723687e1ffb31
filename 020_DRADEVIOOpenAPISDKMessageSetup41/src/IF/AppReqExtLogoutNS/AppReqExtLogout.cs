/*
 * Message object holding a function version and operator info. It inherits XML conversion from
 * DataModelsBase and adds typed deserialization, deep copy and value comparison. XmlSerialize and
 * XmlDeserialize hide the base methods with new and only forward to them; the second casts the
 * base result back to this type. Clone and Equals walk the same two members, so a member added
 * here must be added to both.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLogoutNS
{
	public class AppReqExtLogout : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private OperatorInfo m_OperatorInfo;

		public AppReqExtLogout() : base()
		{
			m_FunctionVersion = null;
			m_OperatorInfo = null;
		}

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		/// <summary>
		/// The cast throws InvalidCastException if the base returns an object of another type; a
		/// null result passes through as null.
		/// </summary>
		public new AppReqExtLogout XmlDeserialize(string s)
		{
            return (AppReqExtLogout)base.XmlDeserialize(s);
        }

		public AppReqExtLogout Clone()
		{
			var c = new AppReqExtLogout();
			if (this.m_FunctionVersion != null) c.FunctionVersion = this.m_FunctionVersion.Clone();
			if (this.m_OperatorInfo != null) c.OperatorInfo = this.m_OperatorInfo.Clone();
			return c;
		}

        public bool Equals(AppReqExtLogout obj)
        {
			if (obj!=null) {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
				if ((this.m_FunctionVersion != null && obj.FunctionVersion != null) && (!(obj.FunctionVersion.Equals(this.m_FunctionVersion)))) return false;
				if ((this.m_OperatorInfo == null && obj.OperatorInfo != null) || (this.m_OperatorInfo != null && obj.OperatorInfo == null)) return false;
				if ((this.m_OperatorInfo != null && obj.OperatorInfo != null) && (!(obj.OperatorInfo.Equals(this.m_OperatorInfo)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public FunctionVersion FunctionVersion {
			get { return this.m_FunctionVersion; }
			set { this.m_FunctionVersion = value; }
		}


		public OperatorInfo OperatorInfo {
			get { return this.m_OperatorInfo; }
			set { this.m_OperatorInfo = value; }
		}
	}
}
