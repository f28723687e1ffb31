using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{
	/// <summary>
	/// 言語データクラス
	/// </summary>
	public  class SearchStringControl 
	{
		#region メンバ変数

		/// <summary>
		/// The only member starts null, and an instance with no ListButton is still valid.
		/// </summary>
		private ListButton m_ListButton = null;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SearchStringControl()
		{
			m_ListButton = null;
		}


		#endregion

		#region プロパティ

		/// <summary>
		/// バタンラベルData
		/// </summary>
		/// <remarks>
		/// バタンラベルData
		/// </remarks>
		/// <value>バタンラベルData
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public ListButton ListButton
		{
			get { return m_ListButton; }
			set { m_ListButton = value; }
		}
		#endregion
	}
}
