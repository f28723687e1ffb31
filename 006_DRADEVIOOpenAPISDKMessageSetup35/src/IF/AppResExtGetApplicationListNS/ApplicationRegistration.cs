/*
 * Holds one application entry made of a Name, a No, a FunctionVersion and an EntryShortCut, where
 * every member except FunctionVersion is a string. It has no base class and no XML methods, so it
 * supports only copying and content comparison. Clone shares the three strings and clones
 * FunctionVersion when it is set. Equals checks the four members in declaration order.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS
{
	using System;

		/// <summary>
		/// アプリ登録クラス
		/// </summary>
	public class ApplicationRegistration
	{
				/// <summary>
				/// プラグイン名
				/// </summary>
		private string m_Name;

				/// <summary>
				/// プラグインNo
				/// </summary>
		private string m_No;

				/// <summary>
				/// 情報変更日時
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;

				/// <summary>
				/// ディレクトリ省略名
				/// </summary>
		private string m_EntryShortCut;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public ApplicationRegistration()
		{
			// Only the object member is reset here; the three string fields keep the C# default of
			// null.
			m_FunctionVersion		= null;
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration obj = new ApplicationRegistration();
			// Strings are shared rather than copied, which is enough because they cannot change in
			// place.
			obj.Name				= m_Name;
			obj.No				= m_No;
			// A null FunctionVersion stays null in the copy instead of throwing on Clone.
			if(m_FunctionVersion != null)
			{
				obj.FunctionVersion		= m_FunctionVersion.Clone();
			}
			obj.EntryShortCut		= m_EntryShortCut;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			if(obj != null)
			{
				// Null on exactly one side returns false; null on both sides matches and moves on
				// to No.
				if((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
				{
					return false;
				}
				if(m_Name != null && obj.Name != null)
				{
					if(!obj.Name.Equals(m_Name))
					{
						return false;
					}
				}
				if((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
				{
					return false;
				}
				if(m_No != null && obj.No != null)
				{
					// No is held as a string, so it is compared as text: "01" and "1" are not
					// equal.
					if(!obj.No.Equals(m_No))
					{
						return false;
					}
				}
				if((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if(m_FunctionVersion != null && obj.FunctionVersion != null)
				{
					if(!obj.FunctionVersion.Equals(m_FunctionVersion))
					{
						return false;
					}
				}
				if((m_EntryShortCut == null && obj.EntryShortCut != null) || (m_EntryShortCut != null && obj.EntryShortCut == null))
				{
					return false;
				}
				if(m_EntryShortCut != null && obj.EntryShortCut != null)
				{
					if(!obj.EntryShortCut.Equals(m_EntryShortCut))
					{
						return false;
					}
				}
				// Reached only when all four members match or are null on both sides.
				return true;
			}
			else
			{
				// A null argument is never equal, even to an entry whose members are all null.
				return false;
			}
		}


				/// <summary>
				/// Name プロパティへのアクセスを提供します。
				/// </summary>
		public string Name
		{
			get{ return m_Name; }
			set{ m_Name = value; }
		}


				/// <summary>
				/// No プロパティへのアクセスを提供します。
				/// </summary>
		public string No
		{
			get{ return m_No; }
			set{ m_No = value; }
		}


				/// <summary>
				/// FunctionVersion プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion	FunctionVersion
		{
			get{ return m_FunctionVersion; }
			set{ m_FunctionVersion = value; }
		}


				/// <summary>
				/// EntryShortCut プロパティへのアクセスを提供します。
				/// </summary>
		public string EntryShortCut
		{
			get{ return m_EntryShortCut; }
			set{ m_EntryShortCut = value; }
		}


	}	// ApplicationRegistration クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS 名前空間の終了
