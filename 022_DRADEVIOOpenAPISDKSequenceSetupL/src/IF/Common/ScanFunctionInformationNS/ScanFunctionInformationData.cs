/*
 * Holds scan setting data. CenterEraseSettingRange carries a minimum and a maximum as strings, and
 * CenterErase groups a list of center-erase settings with an erase amount. Both classes follow the
 * same pattern: Clone builds a fresh instance through the parameterless constructor and copies
 * each field, and Equals walks the fields in order and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
	/// <summary>
	/// 枠消し調整値設定可能範囲
	/// </summary>
	public class CenterEraseSettingRange
	{
		// 枠消し調整値設定可能範囲（最小値）
		private string m_MIN;
		// 枠消し調整値設定可能範囲（最大値）
		private string m_MAX;

		/// <summary>
		/// CenterEraseSettingRange のConstructor。初期化によく使うケース。
		/// </summary>
		public CenterEraseSettingRange()
		{
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>CenterEraseSettingRangeインスタンス</returns>
		public CenterEraseSettingRange Clone()
		{
			CenterEraseSettingRange ret = new CenterEraseSettingRange();

			// MIN and MAX are copied as plain strings; nothing checks that they are numeric or
			// that MIN is not above MAX.
			ret.MIN = this.m_MIN;
			ret.MAX = this.m_MAX;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のCenterEraseSettingRangeインスタンス</param>
		/// <returns>引数で指定したCenterEraseSettingRangeインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(CenterEraseSettingRange obj)
		{
			if (null != obj)
			{
				// A null argument gives false. Bounds are compared as text, so "5" and "05" are
				// different even though they mean the same number.
				if (null == this.m_MIN && null != obj.MIN || null != this.m_MIN && null == obj.MIN)
				{
					return false;
				}
				if (null != this.m_MIN && null != obj.MIN && !obj.MIN.Equals(this.m_MIN))
				{
					return false;
				}
				if (null == this.m_MAX && null != obj.MAX || null != this.m_MAX && null == obj.MAX)
				{
					return false;
				}
				// Both bounds must match for the ranges to be equal; sharing only MIN is not
				// enough.
				if (null != this.m_MAX && null != obj.MAX && !obj.MAX.Equals(this.m_MAX))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// MIN の Getter/Setter /// 枠消し調整値設定可能範囲（最小値）
		/// </summary>
		public string MIN
		{
			get
			{
				return this.m_MIN;
			}
			set
			{
				this.m_MIN = value;
			}
		}
		/// <summary>
		/// MAX の Getter/Setter /// 枠消し調整値設定可能範囲（最大値）
		/// </summary>
		public string MAX
		{
			get
			{
				return this.m_MAX;
			}
			set
			{
				this.m_MAX = value;
			}
		}

	}

	/// <summary>
	/// センター消し
	/// </summary>
	public class CenterErase
	{
		// センター消し設定リスト
		private CenterEraseList m_CenterEraseList;
		// 消し幅
		private CenterEraseAmount m_EraseAmount;

		/// <summary>
		/// CenterErase のConstructor。初期化によく使うケース。
		/// </summary>
		public CenterErase()
		{
			// Both parts start null and are treated as optional by Clone and Equals.
			this.m_CenterEraseList = null;
			this.m_EraseAmount = null;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>CenterEraseインスタンス</returns>
		public CenterErase Clone()
		{
			CenterErase ret = new CenterErase();

			if (null != this.m_CenterEraseList)
			{
				// Nested objects are assigned from their own Clone rather than by reference; null
				// parts stay null in the copy.
				ret.CenterEraseList = this.m_CenterEraseList.Clone();
			}
			if (null != this.m_EraseAmount)
			{
				ret.EraseAmount = this.m_EraseAmount.Clone();
			}

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のCenterEraseインスタンス</param>
		/// <returns>引数で指定したCenterEraseインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(CenterErase obj)
		{
			if (null != obj)
			{
				// The list is compared before the erase amount; if one side is missing a list, the
				// method returns false at once.
				if (null == this.m_CenterEraseList && null != obj.CenterEraseList || null != this.m_CenterEraseList && null == obj.CenterEraseList)
				{
					return false;
				}
				if (null != this.m_CenterEraseList && null != obj.CenterEraseList && !obj.CenterEraseList.Equals(this.m_CenterEraseList))
				{
					return false;
				}
				if (null == this.m_EraseAmount && null != obj.EraseAmount || null != this.m_EraseAmount && null == obj.EraseAmount)
				{
					return false;
				}
				// With both amounts present, the comparison is left to the amount's own Equals,
				// called on the argument's value.
				if (null != this.m_EraseAmount && null != obj.EraseAmount && !obj.EraseAmount.Equals(this.m_EraseAmount))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// CenterEraseList の Getter/Setter /// センター消し設定リスト
		/// </summary>
		public CenterEraseList CenterEraseList
		{
			get
			{
				return this.m_CenterEraseList;
			}
			set
			{
				this.m_CenterEraseList = value;
			}
		}
		/// <summary>
		/// EraseAmount の Getter/Setter /// 消し幅
		/// </summary>
		public CenterEraseAmount EraseAmount
		{
			get
			{
				return this.m_EraseAmount;
			}
			set
			{
				this.m_EraseAmount = value;
			}
		}
	}
}
