/*
 * Holds job log information for the device info response as a single LogVersion, with Clone
 * producing a separate JobLogInformation.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetDeviceInfoNS
{
	/// <summary>
	/// JobLogInformationに設定されているパラメータ値を持つクラス
	/// </summary>
	public class JobLogInformation
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobLogInformation()
		{
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public JobLogInformation Clone()
		{
			JobLogInformation c = new JobLogInformation();
			#region <<add property(Copy class)>>
			// A null LogVersion is left null in the copy instead of calling Clone on it. How deep
			// the copy goes depends on LogVersion.Clone.
			if ( m_LogVersion != null )
			{
				c.LogVersion = m_LogVersion.Clone();
			}
			#endregion
			// The copy is a new JobLogInformation instance. Any field added to this class must
			// also be copied here, or the clone will lack it.
			return c;
		}

		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// LogVersion
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogVersionNS.LogVersion LogVersion
		{
			get { return m_LogVersion; }
			set { m_LogVersion = value; }
		}
		#endregion


		#region <<member variable>>
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LogVersionNS.LogVersion m_LogVersion ;
		#endregion
		#endregion
	}
}
