using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS
{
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
		private DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		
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
			// Name, No and EntryShortCut are not reset here; as strings they already start as
			// null.
			m_FunctionVersion = null;
			m_GeneralBrowserDetail = null;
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
			set
			{
				m_Name = value;
			}
			get
			{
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
		/// FunctionVersion プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion)
		/// </summary>
		/// <value>ファンクションバージョン</value>
		/// <returns>ファンクションバージョン</returns>
		public DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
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
		/// GeneralBrowserDetail プロパティ(DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS.GeneralBrowserDetail)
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
