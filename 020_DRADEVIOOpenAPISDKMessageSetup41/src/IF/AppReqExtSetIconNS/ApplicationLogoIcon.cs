/*
 * Holds one Icon as the application logo to register, with a deep copy and a typed comparison.
 * Clone builds a new instance and copies the icon through the icon's own Clone, so the source and
 * the copy share no icon object. Equals treats two missing icons as equal and one missing icon as
 * a mismatch, and otherwise uses the icon's Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetIconNS{
	/// <summary>
	/// 登録したいアプリケーションロゴアイコン
	/// </summary>
	 
	public class ApplicationLogoIcon {


		/// <summary>
		/// アイコン
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon m_Icon;
		
		#region コンストラクタ
		
		/// <summary>
		///  ApplicationLogoIcon クラスのデフォルトコンストラクタです
		/// </summary>
		public ApplicationLogoIcon()
		{ 
			m_Icon = null;
		} 
		#endregion
		
		#region メソッド
		/// <summary>
		/// インスタンスの複製処理
		/// </summary>
		/// <returns>複製結果値のオブジェクト</returns>
		///		<retvalue>複製処理の結果、作成されたコピーオブジェクト</retvalue>
		public ApplicationLogoIcon Clone()
		{
			ApplicationLogoIcon	c = new ApplicationLogoIcon();
			// The null check keeps Clone from throwing NullReferenceException on a missing icon;
			// the copy's icon then stays null, as its constructor left it.
			if( m_Icon != null )
			{
				c.Icon = m_Icon.Clone();
			}
			return c;
		}
		
		/// <summary>
		/// インスタンスの比較処理
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較した結果、一致する場合はtrue、一致しない場合はfalseを返す</returns>
		///		<retvalue>比較結果</retvalue>
		public bool Equals(ApplicationLogoIcon obj)
		{
			// This is an overload taking this class, not an override of object.Equals; a null
			// argument gives false.
			if( obj != null )
			{
				if( m_Icon == null && obj.Icon != null ||
					m_Icon != null && obj.Icon == null )
				{
					return false;
				}
				if( m_Icon != null && obj.Icon != null &&
					!obj.Icon.Equals(this.m_Icon) )
				{
					return false;
				}
				return true;
			}
			return false;
		} 
		#endregion
		
		
		#region プロパティ
		/// <summary>
		/// Icon プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon)
		/// </summary>
		/// <value>アイコン</value>
		/// <returns>アイコン</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon Icon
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
