/*
 * Carries a single No string for this namespace, with Clone and a typed Equals that compares No by
 * value. Clone gives the new instance the same string, so a clone and its source compare equal
 * until either one's No is set again.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetCustomControlNS
{
	/// <summary>
	/// ApplicationRegistrationに設定されているパラメータ値を持つクラス
	/// </summary>
	public class ApplicationRegistration
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ApplicationRegistration()
		{
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration c = new ApplicationRegistration();
			#region <<add property(Copy string)>>
			c.No = m_No ;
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
		public bool Equals(ApplicationRegistration obj)
		{
			// This is an overload taking ApplicationRegistration, not an override of
			// object.Equals. It runs only where the argument's static type is this class; a null
			// argument returns false.
			if ( obj != null )
			{
				// Mismatched nullness returns false first, so the string comparison below runs
				// only when both sides hold a value. For example, null against "1" is unequal, and
				// null against null is equal.
				if ( (this.m_No == null && obj.No != null)
				 || (this.m_No != null && obj.No == null) )
				{
					return false;
				}
				if ( this.m_No != null && obj.No != null )
				{
					if ( ! obj.No.Equals(this.m_No))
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
		/// No
		/// </summary>
		public string No
		{
			get { return m_No; }
			set { m_No = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Backing field, null until assigned; Clone and Equals both accept null as a normal value.
		/// </summary>
		private string m_No ;
		#endregion
		#endregion
	}
}
