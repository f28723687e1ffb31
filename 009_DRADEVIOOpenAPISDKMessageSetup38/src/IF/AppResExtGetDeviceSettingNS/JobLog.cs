/*
 * Groups the job log part of the device setting response: an Enable flag kept as a string, a
 * FullSetting and a JobLogFunction. Each is a plain property over its own field, with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.JobLogFunctionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceSettingNS
{
	/// <summary>
	/// JobLogに設定されているパラメータ値を持つクラス
	/// </summary>
	public class JobLog
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobLog()
		{
			// Only the two object fields are nulled here. m_Enable is not set, but as a string
			// field it is still null by default.
			m_FullSetting = null;
			m_JobLogFunction = null;
		}
		#endregion


		#region <<propaties(member variable)>> 
		/// <summary>
		/// Enable
		/// </summary>
		public string Enable
		{
			// Enable is a string, so any text passes through unchanged. Callers must compare the
			// text themselves instead of relying on a bool.
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// FullSetting
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FullSettingNS.FullSetting FullSetting
		{
			get { return m_FullSetting; }
			set { m_FullSetting = value; }
		}
		/// <summary>
		/// JobLogFunction
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.JobLogFunctionNS.JobLogFunction JobLogFunction
		{
			get { return m_JobLogFunction; }
			set { m_JobLogFunction = value; }
		}
		#endregion


		#region <<member variable>>
		#region <<add property(member variable)>>
		private string m_Enable ;
		#endregion
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FullSettingNS.FullSetting m_FullSetting ;
		#endregion
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.JobLogFunctionNS.JobLogFunction m_JobLogFunction ;
		#endregion
		#endregion
	}
}
