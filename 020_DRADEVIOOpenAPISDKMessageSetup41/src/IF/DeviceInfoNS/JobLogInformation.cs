using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceInfoNS
{
	/// <summary>
	/// Definition of JobLogInformation.<br />
	/// 
	/// 対象API：connect/device/v2/logger<br />
	/// 
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// 型名： swschedule.copy-nw1-device-settingsetlist.ResGetDeviceDataModel.JobLogInformation<br />
	/// バージョン： 3.0<br />
	/// 
	/// </summary>

	public partial class JobLogInformation
	{

		//Definition of private members
		private LogVersion m_LogVersion;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public JobLogInformation()
		{
			// A null log version is kept as absent in both Clone and Equals.
			this.m_LogVersion = null;
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public JobLogInformation Clone()
		{
			JobLogInformation cp = new JobLogInformation();
			if (this.m_LogVersion != null)
			{
				cp.LogVersion = this.m_LogVersion.Clone();
			}


			return cp;
		}
		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(JobLogInformation obj)
		{
			if (obj != null)
			{
				JobLogInformation temp = obj;

				//LogVersion
				if (this.m_LogVersion == null && temp.LogVersion != null)
				{
					return false;
				}
				if (this.m_LogVersion != null && temp.LogVersion == null)
				{
					return false;
				}
				if (this.m_LogVersion != null && temp.LogVersion != null)
				{
					if (!temp.LogVersion.Equals(this.m_LogVersion))
					{
						return false;
					}
				}

				return true;
			}

			return false;

		}

		/// <summary>
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public LogVersion LogVersion
		{
			get
			{
				return this.m_LogVersion;
			}
			set
			{
				this.m_LogVersion = value;
			}
		}
	}
}
