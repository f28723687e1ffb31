using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.JobLogFunctionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetDeviceSettingNS
{
	/// <summary>
	/// Definition of JobLog.<br />
	/// 
	/// 対象API：connect/device/v2/settings<br />
	/// 
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// 型名： swschedule.copy-nw1-device-settingsetlist.ReqSetDeviceSettingDataModel.JobLog<br />
	/// バージョン： 3.0<br />
	/// 
	/// </summary>
	public partial class JobLog
	{

		//Definition of private members
		private string m_Enable;
		private FullSetting m_FullSetting;
		private JobLogFunction m_JobLogFunction;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public JobLog()
		{
			this.m_FullSetting = null;
			this.m_JobLogFunction = null;
		}

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>

		public JobLog(string enable, FullSetting fullSetting)
		{
			// This overload leaves the job log function null; set it through the property when it
			// is needed.
			this.m_Enable = enable;
			this.m_FullSetting = fullSetting;
		}

		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>


		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		/// <summary>
		///  Definition of JobLogProperty<br /> 
		/// 
		/// node名:Enable<br />
		/// 
		/// 型:string<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		public string Enable
		{
			get
			{
				return this.m_Enable;
			}
			set
			{
				this.m_Enable = value;
			}
		}
		/// <summary>
		///  Definition of JobLogProperty<br /> 
		/// 
		/// node名:FullSetting<br />
		/// 
		/// 型:object<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		public FullSetting FullSetting
		{
			get
			{
				return this.m_FullSetting;
			}
			set
			{
				this.m_FullSetting = value;
			}
		}
		/// <summary>
		///  Definition of JobLogProperty<br /> 
		/// 
		/// node名:JobLogFunction<br />
		/// 
		/// 型:object<br />
		/// 
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>
		public JobLogFunction JobLogFunction
		{
			get
			{
				return this.m_JobLogFunction;
			}
			set
			{
				this.m_JobLogFunction = value;
			}
		}
	}
}
