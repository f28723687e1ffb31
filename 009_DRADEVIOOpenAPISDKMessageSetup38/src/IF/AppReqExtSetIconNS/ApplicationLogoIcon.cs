/*
 * Wraps one shared Icon object as the logo-icon part of an icon-setting request, and adds no
 * registration type of its own.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetIconNS
{
	public class ApplicationLogoIcon {


		/// <summary>
		/// アイコン
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon m_Icon;
		
		#region コンストラクタ
		
		/// <summary>
		///  ApplicationLogoIcon クラスのデフォルトコンストラクタです
		/// </summary>
		public ApplicationLogoIcon()
		{ 
			// Starts with no icon. The setter also accepts null, so assigning null removes the
			// logo icon again.
			m_Icon = null;
		} 
		#endregion
		
		
		#region プロパティ
		/// <summary>
		/// Icon プロパティ(DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon)
		/// </summary>
		/// <value>アイコン</value>
		/// <returns>アイコン</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IconNS.Icon Icon
		{
			set
			{
				m_Icon = value;
			}
			get
			{
				return m_Icon;
			}
		} 
		#endregion
		
	}
}
