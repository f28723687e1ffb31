/*
 * Carries one application's registration data: two text values, a function version, a browser box
 * detail and a shortcut attribute string. Clone copies the strings by reference, which is enough
 * because .NET strings are immutable, and deep copies the two nested objects through their own
 * Clone methods. Equals checks the five values in the same order with one null rule for each and
 * stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS{
	/// <summary>
	/// アプリ登録情報
	/// </summary>
	 
	public class ApplicationRegistration {


		/// <summary>
		/// アプリ名
		/// </summary>
		private string m_Name;
		
		/// <summary>
		/// アプリNo.
		/// </summary>
		private string m_No;
		
		/// <summary>
		/// ファンクションバージョン
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		
		/// <summary>
		/// ブラウザボックスの詳細
		/// </summary>
		private GeneralBrowserDetail m_GeneralBrowserDetail;
		
		/// <summary>
		/// ショートカット可能属性を参照
		/// </summary>
		private string m_EntryShortCut;
		
		#region コンストラクタ
		
		/// <summary>
		///  ApplicationRegistration クラスのデフォルトコンストラクタです
		/// </summary>
		public ApplicationRegistration()
		{ 
			// Only the two object fields are set here; the three string fields start null by
			// default, and both Clone and Equals accept null in any field.
			m_FunctionVersion = null;
			m_GeneralBrowserDetail = null;
		} 
		#endregion
		
		#region メソッド
		/// <summary>
		/// インスタンスの複製処理
		/// </summary>
		/// <returns>複製結果値のオブジェクト</returns>
		///		<retvalue>複製処理の結果、作成されたコピーオブジェクト</retvalue>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration	c = new ApplicationRegistration();
			// Sharing the string reference still gives the copy its own value, because a string
			// cannot be changed in place.
			c.Name = m_Name;
			c.No = m_No;
			// The null guard avoids a NullReferenceException from calling Clone on a missing part;
			// when the part is missing, the copy keeps the null set by its constructor.
			if( m_FunctionVersion != null )
			{
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if( m_GeneralBrowserDetail != null )
			{
				c.GeneralBrowserDetail = m_GeneralBrowserDetail.Clone();
			}
			c.EntryShortCut = m_EntryShortCut;
			return c;
		}
		
		/// <summary>
		/// インスタンスの比較処理
		/// </summary>
		/// <param name="obj">比較するオブジェクト</param>
		/// <returns>比較した結果、一致する場合はtrue、一致しない場合はfalseを返す</returns>
		///		<retvalue>比較結果</retvalue>
		public bool Equals(ApplicationRegistration obj)
		{
			// This is an overload taking this class, not an override of object.Equals. A null
			// argument always gives false, even though null fields inside either instance are
			// allowed.
			if( obj != null )
			{
				// Each field gets two checks. The first returns false when exactly one side is
				// null; for example, this Name "A" against obj.Name null stops here. The second
				// returns false when both sides are set but differ. Null on both sides passes both
				// checks.
				if( m_Name == null && obj.Name != null ||
					m_Name != null && obj.Name == null )
				{
					return false;
				}
				// String.Equals is ordinal and case-sensitive, so names that differ only in letter
				// case count as different.
				if( m_Name != null && obj.Name != null &&
					!obj.Name.Equals(this.m_Name) )
				{
					return false;
				}
				if( m_No == null && obj.No != null ||
					m_No != null && obj.No == null )
				{
					return false;
				}
				if( m_No != null && obj.No != null &&
					!obj.No.Equals(this.m_No) )
				{
					return false;
				}
				if( m_FunctionVersion == null && obj.FunctionVersion != null ||
					m_FunctionVersion != null && obj.FunctionVersion == null )
				{
					return false;
				}
				// The nested objects are compared by calling Equals on obj's part with this part
				// as the argument, so the result depends on how that nested type defines Equals.
				if( m_FunctionVersion != null && obj.FunctionVersion != null &&
					!obj.FunctionVersion.Equals(this.m_FunctionVersion) )
				{
					return false;
				}
				if( m_GeneralBrowserDetail == null && obj.GeneralBrowserDetail != null ||
					m_GeneralBrowserDetail != null && obj.GeneralBrowserDetail == null )
				{
					return false;
				}
				if( m_GeneralBrowserDetail != null && obj.GeneralBrowserDetail != null &&
					!obj.GeneralBrowserDetail.Equals(this.m_GeneralBrowserDetail) )
				{
					return false;
				}
				if( m_EntryShortCut == null && obj.EntryShortCut != null ||
					m_EntryShortCut != null && obj.EntryShortCut == null )
				{
					return false;
				}
				if( m_EntryShortCut != null && obj.EntryShortCut != null &&
					!obj.EntryShortCut.Equals(this.m_EntryShortCut) )
				{
					return false;
				}
				// This is reached only when all five fields passed both checks.
				return true;
			}
			return false;
		} 
		#endregion
		
		
		#region プロパティ
		/// <summary>
		/// Name プロパティ(System.String)
		/// </summary>
		/// <value>アプリ名</value>
		/// <returns>アプリ名</returns>
		public string Name
		{
			// The setters store the value as given, with no validation or copying; null is a valid
			// state that Clone keeps and Equals compares.
			set
			{
				m_Name = value;
			}
			get
			{
				// The getters return the held reference, not a copy, so changes made through a
				// returned nested object alter this instance; use Clone to get an independent
				// value.
				return m_Name;
			}
		} 

		/// <summary>
		/// No プロパティ(System.String)
		/// </summary>
		/// <value>アプリNo.</value>
		/// <returns>アプリNo.</returns>
		public string No
		{
			set
			{
				m_No = value;
			}
			get
			{
				return m_No;
			}
		} 

		/// <summary>
		/// FunctionVersion プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion)
		/// </summary>
		/// <value>ファンクションバージョン</value>
		/// <returns>ファンクションバージョン</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			set
			{
				m_FunctionVersion = value;
			}
			get
			{
				return m_FunctionVersion;
			}
		} 

		/// <summary>
		/// GeneralBrowserDetail プロパティ(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS.GeneralBrowserDetail)
		/// </summary>
		/// <value>ブラウザボックスの詳細</value>
		/// <returns>ブラウザボックスの詳細</returns>
		public GeneralBrowserDetail GeneralBrowserDetail
		{
			set
			{
				m_GeneralBrowserDetail = value;
			}
			get
			{
				return m_GeneralBrowserDetail;
			}
		} 

		/// <summary>
		/// EntryShortCut プロパティ(System.String)
		/// </summary>
		/// <value>ショートカット可能属性を参照</value>
		/// <returns>ショートカット可能属性を参照</returns>
		public string EntryShortCut
		{
			set
			{
				m_EntryShortCut = value;
			}
			get
			{
				return m_EntryShortCut;
			}
		} 
		#endregion
		
	}
}
