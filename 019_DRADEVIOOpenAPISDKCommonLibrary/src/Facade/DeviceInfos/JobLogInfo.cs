using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// ジョブログ情報
	/// </summary>
	public class JobLogInfo{
		/// <summary>
		/// バージョン情報
		/// </summary>
		private JobLogVersionInfo m_Version;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobLogInfo() {
			// The version object is created here and can only be read, never replaced.
			m_Version = new JobLogVersionInfo();
		}

		/// <summary>
		/// バージョン情報
		/// </summary>
		public JobLogVersionInfo Version {
			get{
				return m_Version;
			}
		}
	}//JobLogInfo
}
