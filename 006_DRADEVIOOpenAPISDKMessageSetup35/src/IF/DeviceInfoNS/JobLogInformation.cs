/*
 * Wraps a single LogVersion object, with a Clone that copies it and an Equals that compares it by
 * content.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceInfoNS
{
	using System;

		/// <summary>
		/// ジョブログ情報クラス
		/// </summary>
	public class JobLogInformation
	{
				/// <summary>
				/// 情報変更日時
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogVersionNS.LogVersion	m_LogVersion;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public JobLogInformation()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public JobLogInformation Clone()
		{
			JobLogInformation obj = new JobLogInformation();
			// A null LogVersion is left null in the copy, because calling Clone on it would throw
			// NullReferenceException.
			if(m_LogVersion != null)
			{
				obj.LogVersion		= m_LogVersion.Clone();
			}
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(JobLogInformation obj)
		{
			if(obj != null)
			{
				// Null on exactly one side returns false; null on both sides makes the two objects
				// equal.
				if((m_LogVersion == null && obj.LogVersion != null) || (m_LogVersion != null && obj.LogVersion == null))
				{
					return false;
				}
				if(m_LogVersion != null && obj.LogVersion != null)
				{
					// Content equality is decided by the LogVersion type's own Equals.
					if(!obj.LogVersion.Equals(m_LogVersion))
					{
						return false;
					}
				}
				return true;
			}
			else
			{
				// A null argument is never equal.
				return false;
			}
		}


				/// <summary>
				/// LogVersion プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LogVersionNS.LogVersion	LogVersion
		{
			get{ return m_LogVersion; }
			set{ m_LogVersion = value; }
		}


	}	// JobLogInformation クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceInfoNS 名前空間の終了
