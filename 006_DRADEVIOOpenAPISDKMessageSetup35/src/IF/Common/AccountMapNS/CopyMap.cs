/*
 * Groups three optional account parts: a document account list, a general document account list
 * and a finish-up account. The constructor leaves all three null. Clone deep-copies only the parts
 * that are present, each through its own Clone. Equals checks the three in that fixed order, first
 * for matching presence and then for equal values, and returns false at the first mismatch; a null
 * argument also returns false.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AccountMapNS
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
			// Null stands for an absent part, and both Clone and Equals treat it as a legal state
			// rather than an error.
			m_DocumentAccountList = null;
			m_GeneralDocumentAccountList = null;
			m_FinishUpAccount = null;
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public CopyMap Clone()
		{
			CopyMap c = new CopyMap();
			#region <<add property(Copy class)>>
			// Each part is copied only when present, so a null part stays null in the clone
			// instead of causing a call on null.
			if ( m_DocumentAccountList != null )
			{
				c.DocumentAccountList = m_DocumentAccountList.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_GeneralDocumentAccountList != null )
			{
				c.GeneralDocumentAccountList = m_GeneralDocumentAccountList.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_FinishUpAccount != null )
			{
				c.FinishUpAccount = m_FinishUpAccount.Clone();
			}
			#endregion
			return c;
		}

		/// <summary>
		/// 目的のオブジェクトが、現在のオブジェクトと等しいかどうかを決定します。 
		/// </summary>
		/// <param name="obj">判定するオブジェクト</param>
		/// <returns>
		/// true : obj属性の値がインスタンスの属性と全て一致する場合 : 引数objの属性の値のいずれかが、インスタンスの属性と一致しない場合
		/// </returns>
		public bool Equals(CopyMap obj)
		{
			// This is an overload rather than an override. It runs only where the argument's
			// static type is CopyMap; calls typed as object fall back to reference equality.
			if ( obj != null )
			{
				// Presence must match first. For example, if this holds a DocumentAccountList and
				// obj holds none, the method returns false here without examining the other two
				// parts.
				if ( (this.m_DocumentAccountList == null && obj.DocumentAccountList != null)
				 || (this.m_DocumentAccountList != null && obj.DocumentAccountList == null) )
				{
					return false;
				}
				if ( this.m_DocumentAccountList != null && obj.DocumentAccountList != null )
				{
					// With both present, the decision goes to DocumentAccountList's own Equals,
					// called on the argument's part with this part as input.
					if ( ! obj.DocumentAccountList.Equals(this.m_DocumentAccountList))
					{
						return false;
					}
				}
				// Same presence-then-value check for the general document account list; it is
				// reached only when the first part matched.
				if ( (this.m_GeneralDocumentAccountList == null && obj.GeneralDocumentAccountList != null)
				 || (this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList == null) )
				{
					return false;
				}
				if ( this.m_GeneralDocumentAccountList != null && obj.GeneralDocumentAccountList != null )
				{
					if ( ! obj.GeneralDocumentAccountList.Equals(this.m_GeneralDocumentAccountList))
					{
						return false;
					}
				}
				// Last check, for the finish-up account, following the same pattern as the two
				// before it.
				if ( (this.m_FinishUpAccount == null && obj.FinishUpAccount != null)
				 || (this.m_FinishUpAccount != null && obj.FinishUpAccount == null) )
				{
					return false;
				}
				if ( this.m_FinishUpAccount != null && obj.FinishUpAccount != null )
				{
					if ( ! obj.FinishUpAccount.Equals(this.m_FinishUpAccount))
					{
						return false;
					}
				}
				// Reached only when all three parts agree, including when every part is null on
				// both sides, so two new CopyMaps compare equal.
				return true;
			}
			return false;
		}
		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// DocumentAccountList
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList
		{
			get { return m_DocumentAccountList; }
			set { m_DocumentAccountList = value; }
		}
		/// <summary>
		/// GeneralDocumentAccountList
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList
		{
			get { return m_GeneralDocumentAccountList; }
			set { m_GeneralDocumentAccountList = value; }
		}
		/// <summary>
		/// FinishUpAccount
		/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount
		{
			get { return m_FinishUpAccount; }
			set { m_FinishUpAccount = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		/// <summary>
		/// Backing field for DocumentAccountList; the property reads and writes it with no
		/// validation or copying.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentAccountListNS.DocumentAccountList m_DocumentAccountList ;
		#endregion
		#region <<add property(member variable)>>
		/// <summary>
		/// Backing field for GeneralDocumentAccountList, written and read as is by its property.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList m_GeneralDocumentAccountList ;
		#endregion
		#region <<add property(member variable)>>
		/// <summary>
		/// Backing field for FinishUpAccount, written and read as is by its property.
		/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FinishUpAccountNS.FinishUpAccount m_FinishUpAccount ;
		#endregion
		#endregion
	}
}
