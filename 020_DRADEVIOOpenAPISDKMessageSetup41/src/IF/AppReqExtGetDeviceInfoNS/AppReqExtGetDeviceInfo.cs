/*
 * Request model whose only content is the function version; XML goes through DataModelsBase, and
 * Clone and Equals both handle that one member being null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetDeviceInfoNS
{
	/// <summary>
	/// Device information request holding only the function version, which may be null.
	/// </summary>
	public class AppReqExtGetDeviceInfo : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;

		public AppReqExtGetDeviceInfo() : base()
		{
			m_FunctionVersion = null;
		}

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		/// <summary>
		/// Hides the base method and casts its result; a result of another type raises
		/// InvalidCastException.
		/// </summary>
		public new AppReqExtGetDeviceInfo XmlDeserialize(string s)
		{
            return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
        }

		public AppReqExtGetDeviceInfo Clone()
		{
			var c = new AppReqExtGetDeviceInfo();
			// Clones the version so the copy owns its own child; a null version stays null.
			if (this.m_FunctionVersion != null) c.FunctionVersion = this.m_FunctionVersion.Clone();
			return c;
		}

        public bool Equals(AppReqExtGetDeviceInfo obj)
        {
			if (obj!=null) {
                // Fails when only one side has a version; two nulls pass, and when both exist the
                // argument's Equals decides.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null)) return false;
				if ((this.m_FunctionVersion != null && obj.FunctionVersion != null) && (!(obj.FunctionVersion.Equals(this.m_FunctionVersion)))) return false;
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
	}
}
