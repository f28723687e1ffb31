/*
 * Holds a single optional ListButton and gives it value semantics: Clone builds a new instance
 * carrying a clone of the button, and Equals compares two instances by their buttons, treating two
 * missing buttons as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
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

		#region <<Clone & Equals>>
		/// <summary>
		/// インスタンスの複製を作成します
		/// </summary>
		/// <returns>objによって元のインスタンスと同じデータを複製したインスタンス</returns>
		public StringSelectionControl Clone()
		{
			StringSelectionControl c = new StringSelectionControl();
			#region <<add property(Copy class)>>
			// A null button is left null in the copy, since the constructor already starts it at
			// null.
			if ( m_ListButton != null )
			{
				c.ListButton = m_ListButton.Clone();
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
		public bool Equals(StringSelectionControl obj)
		{
			if ( obj != null )
			{
				// Exactly one side null means not equal, while both null falls through to return
				// true.
				if ( (this.m_ListButton == null && obj.ListButton != null)
				 || (this.m_ListButton != null && obj.ListButton == null) )
				{
					return false;
				}
				if ( this.m_ListButton != null && obj.ListButton != null )
				{
					// The comparison is delegated to ListButton.Equals, called on the argument's
					// button with this instance's button as parameter.
					if ( ! obj.ListButton.Equals(this.m_ListButton))
					{
						return false;
					}
				}
				return true;
			}
			// A null argument is never equal.
			return false;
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

		#region <<Method>>
		#endregion

		#region <<member variable>>
		#region <<add property(member variable)>>
		private ListButton m_ListButton ;
		#endregion
		#endregion
	}
}
