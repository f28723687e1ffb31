/*
 * Holds an authentication section with a Title string and an optional CustomSetting, and makes
 * independent copies of itself through Clone, which Screen.Clone calls in turn.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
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
			// Strings cannot change, so sharing the reference is enough for an independent copy.
			c.Title = m_Title ;
			#endregion
			#region <<add property(Copy class)>>
			// A null CustomSetting stays null in the copy, because the constructor already set it
			// to null. Otherwise CustomSetting.Clone copies its ID, Type and Name, so edits to the
			// copy never reach the original.
			if ( m_CustomSetting != null )
			{
				c.CustomSetting = m_CustomSetting.Clone();
			}
			#endregion
			return c;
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
			set { m_CustomSetting = value; }
		}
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
