/*
 * Pairs a Title string with an optional custom-setting object and offers Clone and Equals that
 * treat both as values. Clone copies the string reference and copies the custom setting through
 * its own Clone only when present. Equals compares Title first and then the setting, reports false
 * at the first mismatch, and counts two nulls as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// Authenticationに設定されているパラメータ値を持つクラス
	/// </summary>
	public class Authentication
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Authentication()
		{
			// Title is not set here and stays at its null default next to the cleared setting.
			m_CustomSetting = null;
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public Authentication Clone()
		{
			Authentication c = new Authentication();
			#region <<add property(Copy string)>>
			c.Title = m_Title ;
			#endregion
			#region <<add property(Copy class)>>
			if ( m_CustomSetting != null )
			{
				// The copy gets its own CustomSetting from that type's Clone, so editing the
				// copy's setting leaves this instance untouched.
				c.CustomSetting = m_CustomSetting.Clone();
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
		public bool Equals(Authentication obj)
		{
			if ( obj != null )
			{
				if ( (this.m_Title == null && obj.Title != null)
				 || (this.m_Title != null && obj.Title == null) )
				{
					return false;
				}
				if ( this.m_Title != null && obj.Title != null )
				{
					// Ordinal, case-sensitive string comparison. It runs only when both titles are
					// non-null, because the check above already returned false on a one-sided
					// null.
					if ( ! obj.Title.Equals(this.m_Title))
					{
						return false;
					}
				}
				if ( (this.m_CustomSetting == null && obj.CustomSetting != null)
				 || (this.m_CustomSetting != null && obj.CustomSetting == null) )
				{
					return false;
				}
				if ( this.m_CustomSetting != null && obj.CustomSetting != null )
				{
					if ( ! obj.CustomSetting.Equals(this.m_CustomSetting))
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
		/// Title
		/// </summary>
		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}
		/// <summary>
		/// CustomSetting
		/// </summary>
		public CustomSetting CustomSetting
		{
			get { return m_CustomSetting; }
			// The setter keeps the passed reference, so the caller and this instance share one
			// CustomSetting until Clone is used.
			set { m_CustomSetting = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		private string m_Title ;
		#endregion
		#region <<add property(member variable)>>
		private CustomSetting m_CustomSetting ;
		#endregion
		#endregion
	}
}
