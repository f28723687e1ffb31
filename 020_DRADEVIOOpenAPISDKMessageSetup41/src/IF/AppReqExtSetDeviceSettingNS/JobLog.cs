/*
 * Carries a job-log setting made of a string Enable value and two optional nested objects,
 * FullSetting and JobLogFunction, and supports copying and value comparison. The constructor
 * leaves both nested members null. Clone builds a new instance and fills it member by member.
 * Equals walks the same three members in a fixed order and stops at the first difference. Any
 * member added here must be added to the fields, Clone and Equals together, or copies and
 * comparisons will ignore it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
#region <<add class>>
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.JobLogFunctionNS;
#endregion

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetDeviceSettingNS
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
			// Enable is not set here, so it also starts null; two freshly constructed JobLog
			// instances therefore compare equal.
			m_FullSetting = null;
			m_JobLogFunction = null;
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public JobLog Clone()
		{
			JobLog c = new JobLog();
			#region <<add property(Copy string)>>
			// The copy shares the Enable string reference, which is harmless because strings are
			// immutable.
			c.Enable = m_Enable ;
			#endregion
			#region <<add property(Copy class)>>
			// Nested objects are copied through their own Clone only when present; a null source
			// member stays null in the copy, as the constructor set it.
			if ( m_FullSetting != null )
			{
				c.FullSetting = m_FullSetting.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_JobLogFunction != null )
			{
				c.JobLogFunction = m_JobLogFunction.Clone();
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
		public bool Equals(JobLog obj)
		{
			// A null argument is always unequal, even when every member of this instance is null.
			if ( obj != null )
			{
				// The same null-aware rule applies to all three members: both null counts as
				// equal, exactly one null is unequal, and both non-null defers to the member's
				// Equals.
				if ( (this.m_Enable == null && obj.Enable != null)
				 || (this.m_Enable != null && obj.Enable == null) )
				{
					return false;
				}
				if ( this.m_Enable != null && obj.Enable != null )
				{
					// Ordinal, case-sensitive string comparison: "abc" against "ABC" returns
					// false.
					if ( ! obj.Enable.Equals(this.m_Enable))
					{
						return false;
					}
				}
				if ( (this.m_FullSetting == null && obj.FullSetting != null)
				 || (this.m_FullSetting != null && obj.FullSetting == null) )
				{
					return false;
				}
				if ( this.m_FullSetting != null && obj.FullSetting != null )
				{
					if ( ! obj.FullSetting.Equals(this.m_FullSetting))
					{
						return false;
					}
				}
				if ( (this.m_JobLogFunction == null && obj.JobLogFunction != null)
				 || (this.m_JobLogFunction != null && obj.JobLogFunction == null) )
				{
					return false;
				}
				if ( this.m_JobLogFunction != null && obj.JobLogFunction != null )
				{
					if ( ! obj.JobLogFunction.Equals(this.m_JobLogFunction))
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
		/// Enable
		/// </summary>
		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		/// <summary>
		/// FullSetting
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FullSettingNS.FullSetting FullSetting
		{
			get { return m_FullSetting; }
			set { m_FullSetting = value; }
		}
		/// <summary>
		/// JobLogFunction
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.JobLogFunctionNS.JobLogFunction JobLogFunction
		{
			get { return m_JobLogFunction; }
			set { m_JobLogFunction = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		private string m_Enable ;
		#endregion
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FullSettingNS.FullSetting m_FullSetting ;
		#endregion
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.JobLogFunctionNS.JobLogFunction m_JobLogFunction ;
		#endregion
		#endregion
	}
}
