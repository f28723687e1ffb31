/*
 * Wraps a single optional log version object and gives it copy and compare operations. Clone
 * copies the version through its own Clone when one is present. Equals treats two instances as
 * equal when neither has a version, or when both versions compare equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
#region <<add class>>
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogVersionNS;
#endregion

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceInfoNS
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
			if ( m_LogVersion != null )
			{
				// Without a version nothing is assigned, so the copy keeps the null default of its
				// field.
				c.LogVersion = m_LogVersion.Clone();
			}
			#endregion
			return c;
		}

		/// <summary>
		/// 目的のオブジェクトが、現在のオブジェクトと等しいかどうかを決定します。 
		/// </summary>
		/// <param name="obj">判定するオブジェクト</param>
		/// <returns>
		/// true : obj属性の値がインスタンスの属性と全て一致する場合 : 引数objの属性の値のいずれかが、インスタンスの属性と一致しない場合
		/// </returns>
		public bool Equals(JobLogInformation obj)
		{
			// A null argument returns false. A null on one side only also returns false before any
			// value test, so the nested Equals is reached only when both sides are set.
			if ( obj != null )
			{
				if ( (this.m_LogVersion == null && obj.LogVersion != null)
				 || (this.m_LogVersion != null && obj.LogVersion == null) )
				{
					return false;
				}
				if ( this.m_LogVersion != null && obj.LogVersion != null )
				{
					if ( ! obj.LogVersion.Equals(this.m_LogVersion))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}
		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// LogVersion
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogVersionNS.LogVersion LogVersion
		{
			get { return m_LogVersion; }
			set { m_LogVersion = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LogVersionNS.LogVersion m_LogVersion ;
		#endregion
		#endregion
	}
}
