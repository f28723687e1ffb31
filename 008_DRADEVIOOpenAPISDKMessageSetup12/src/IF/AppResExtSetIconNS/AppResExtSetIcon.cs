/*
 * Models the set-icon response with a FunctionVersion, a Result and an Icon that holds a No
 * string; all three start null and are filled by XmlDeserialize or the setters.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetIconNS
{
	public class AppResExtSetIcon : DataModelsBase
	{
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
		private Icon m_Icon;

		public AppResExtSetIcon() : base()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_Icon = null;
		}

		public new AppResExtSetIcon XmlDeserialize(string s)
		{
            // Casts the base result, so a result of another type throws InvalidCastException.
            return (AppResExtSetIcon)base.XmlDeserialize(s);
        }

		public FunctionVersion FunctionVersion {
			get { return this.m_FunctionVersion; }
			set { this.m_FunctionVersion = value; }
		}


		public Result Result {
			get { return this.m_Result; }
			set { this.m_Result = value; }
		}


		public Icon Icon {
			get { return this.m_Icon; }
			set { this.m_Icon = value; }
		}
	}
}
