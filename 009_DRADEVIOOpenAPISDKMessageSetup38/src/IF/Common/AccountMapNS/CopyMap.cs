/*
 * Groups three optional parts used for copy account mapping: a DocumentAccountList, a
 * GeneralDocumentAccountList and a FinishUpAccount, all of which PrintMap also carries. Each is
 * named by its fully qualified type, which resolves to the same types that the using directives
 * already import. The constructor sets all three to null, and the properties pass references in
 * and out with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
	/// <summary>
	/// CopyMapに設定されているパラメータ値を持つクラス
	/// </summary>
	public class CopyMap
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CopyMap()
		{
			// The backing fields are declared at the end of the class; member order does not
			// matter in C#, so they are in scope here.
			m_DocumentAccountList = null;
			m_GeneralDocumentAccountList = null;
			m_FinishUpAccount = null;
		}
		#endregion


		#region <<propaties(member variable)>> 
		/// <summary>
		/// DocumentAccountList
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList
		{
			get { return m_DocumentAccountList; }
			set { m_DocumentAccountList = value; }
		}
		/// <summary>
		/// GeneralDocumentAccountList
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList
		{
			get { return m_GeneralDocumentAccountList; }
			set { m_GeneralDocumentAccountList = value; }
		}
		/// <summary>
		/// FinishUpAccount
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount
		{
			get { return m_FinishUpAccount; }
			set { m_FinishUpAccount = value; }
		}
		#endregion


		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Each field sits in its own region; the nesting only groups code in the editor and
		/// changes nothing at run time.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS.DocumentAccountList m_DocumentAccountList ;
		#endregion
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList m_GeneralDocumentAccountList ;
		#endregion
		#region <<add property(member variable)>>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FinishUpAccountNS.FinishUpAccount m_FinishUpAccount ;
		#endregion
		#endregion
	}
}
