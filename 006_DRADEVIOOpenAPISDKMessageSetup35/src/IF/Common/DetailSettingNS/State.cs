/*
 * Pairs an optional suppressed-item list with an optional required-item list, and either may be
 * null. Clone builds a new State and fills each list with that list's own Clone only when the list
 * is present, so a null stays null. Equals checks the two lists in turn, first by null state and
 * then by value, and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// 状態
	/// </summary>
	public class State
	{
		// 抑制項目リスト
		private DisusedControlList m_DisusedControlList;
		// 必須項目リスト
		private MustControlList m_MustControlList;

		/// <summary>
		/// State のConstructor。初期化によく使うケース。
		/// </summary>
		public State()
		{
			this.m_DisusedControlList = null;
			this.m_MustControlList = null;
		}

		/// <summary>
		/// State のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public State(DisusedControlList disusedControlList, MustControlList mustControlList)
		{
			this.m_DisusedControlList = disusedControlList;
			this.m_MustControlList = mustControlList;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>Stateインスタンス</returns>
		public State Clone()
		{
			// The parameterless constructor leaves both lists null, which is what a missing list
			// must be in the copy.
			State ret = new State();

			if (null != this.m_DisusedControlList)
			{
				ret.DisusedControlList = this.m_DisusedControlList.Clone();
			}
			if (null != this.m_MustControlList)
			{
				ret.MustControlList = this.m_MustControlList.Clone();
			}

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のStateインスタンス</param>
		/// <returns>引数で指定したStateインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(State obj)
		{
			if (null != obj)
			{
				// One side null and the other not means unequal; two nulls fall through as equal
				// and skip the value check below.
				if (null == this.m_DisusedControlList && null != obj.DisusedControlList || null != this.m_DisusedControlList && null == obj.DisusedControlList)
				{
					return false;
				}
				// Calls the argument's list Equals with this instance's list, so the list type's
				// own comparison decides whether the contents are equal.
				if (null != this.m_DisusedControlList && null != obj.DisusedControlList && !obj.DisusedControlList.Equals(this.m_DisusedControlList))
				{
					return false;
				}
				if (null == this.m_MustControlList && null != obj.MustControlList || null != this.m_MustControlList && null == obj.MustControlList)
				{
					return false;
				}
				if (null != this.m_MustControlList && null != obj.MustControlList && !obj.MustControlList.Equals(this.m_MustControlList))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// DisusedControlList の Getter/Setter /// 抑制項目リスト
		/// </summary>
		public DisusedControlList DisusedControlList
		{
			get
			{
				return this.m_DisusedControlList;
			}
			set
			{
				this.m_DisusedControlList = value;
			}
		}
		/// <summary>
		/// MustControlList の Getter/Setter /// 必須項目リスト
		/// </summary>
		public MustControlList MustControlList
		{
			get
			{
				return this.m_MustControlList;
			}
			set
			{
				this.m_MustControlList = value;
			}
		}
	}
}
