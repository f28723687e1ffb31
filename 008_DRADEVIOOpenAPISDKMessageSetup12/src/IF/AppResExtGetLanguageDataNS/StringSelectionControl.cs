/*
 * Wraps one ListButton, an ID and Name pair, behind a get and set property; the list button starts
 * null and stays so until assigned.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// StringSelectionControlに設定されているパラメータ値を持つクラス
	/// </summary>
	public class StringSelectionControl
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StringSelectionControl()
		{
			m_ListButton = null;
		}
		#endregion


		#region <<propaties(member variable)>> 
		/// <summary>
		/// ListButton
		/// </summary>
		public ListButton ListButton
		{
			get { return m_ListButton; }
			set { m_ListButton = value; }
		}
		#endregion


		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// This field is declared below the members that use it, and the constructor's null
		/// assignment still applies, since field position in C# does not affect access.
		/// </summary>
		private ListButton m_ListButton ;
		#endregion
		#endregion
	}
}
