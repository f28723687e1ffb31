/*
 * Pairs a Title string with a CustomSetting for the authentication part of language data; both are
 * plain fields behind get/set accessors with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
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
			// Only m_CustomSetting is reset here; m_Title is left out but, as a reference field,
			// it also starts null.
			m_CustomSetting = null;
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
