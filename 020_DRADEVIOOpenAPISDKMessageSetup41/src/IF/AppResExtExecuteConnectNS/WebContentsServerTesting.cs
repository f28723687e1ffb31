/*
 * Holds two optional nested results, one for a primary and one for a secondary address, and copies
 * and compares them as values. Clone builds a fresh instance and copies each result through that
 * result's own Clone, leaving absent ones null. Equals walks the same two members in the same
 * order and stops at the first difference. Members are set only through the public properties
 * after construction, and no value is checked.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtExecuteConnectNS
{
	/// <summary>
	/// WebContentsServerTestingに設定されているパラメータ値を持つクラス
	/// </summary>
	public class WebContentsServerTesting
	{
		#region <<Constructor>>
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WebContentsServerTesting()
		{
			// Both results start absent, so a new instance matches, under Equals, only another
			// whose two results are also null.
			m_PrimaryAddressCommunicationResult = null;
			m_SecondaryAddressCommunicationResult = null;
		}
		#endregion

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public WebContentsServerTesting Clone()
		{
			WebContentsServerTesting c = new WebContentsServerTesting();
			#region <<add property(Copy class)>>
			// A null result is skipped, so the copy keeps the null from its constructor and Clone
			// is never called on nothing.
			if ( m_PrimaryAddressCommunicationResult != null )
			{
				c.PrimaryAddressCommunicationResult = m_PrimaryAddressCommunicationResult.Clone();
			}
			#endregion
			#region <<add property(Copy class)>>
			if ( m_SecondaryAddressCommunicationResult != null )
			{
				c.SecondaryAddressCommunicationResult = m_SecondaryAddressCommunicationResult.Clone();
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
		public bool Equals(WebContentsServerTesting obj)
		{
			// A null argument always yields false. For each member, a null on one side only means
			// unequal; when both are set they are compared by value; two nulls count as a match.
			if ( obj != null )
			{
				if ( (this.m_PrimaryAddressCommunicationResult == null && obj.PrimaryAddressCommunicationResult != null)
				 || (this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult == null) )
				{
					return false;
				}
				if ( this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult != null )
				{
					// The comparison runs from obj's side: its result's Equals is called with this
					// instance's result as the argument.
					if ( ! obj.PrimaryAddressCommunicationResult.Equals(this.m_PrimaryAddressCommunicationResult))
					{
						return false;
					}
				}
				if ( (this.m_SecondaryAddressCommunicationResult == null && obj.SecondaryAddressCommunicationResult != null)
				 || (this.m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult == null) )
				{
					return false;
				}
				if ( this.m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult != null )
				{
					if ( ! obj.SecondaryAddressCommunicationResult.Equals(this.m_SecondaryAddressCommunicationResult))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}
		#endregion

		#region <<propaties(member variable)>> 
		/// <summary>
		/// PrimaryAddressCommunicationResult
		/// </summary>
		public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
		{
			get { return m_PrimaryAddressCommunicationResult; }
			// The setter stores the given reference without copying it, so later changes to that
			// object show here and in Equals; use Clone for an independent instance.
			set { m_PrimaryAddressCommunicationResult = value; }
		}
		/// <summary>
		/// SecondaryAddressCommunicationResult
		/// </summary>
		public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
		{
			get { return m_SecondaryAddressCommunicationResult; }
			set { m_SecondaryAddressCommunicationResult = value; }
		}
		#endregion

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult ;
		#endregion
		#region <<add property(member variable)>>
		private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult ;
		#endregion
		#endregion
	}
}
