/*
 * Holds three optional strings, total, account and audit, with only a parameterless constructor,
 * plus Clone to copy them and Equals to compare them field by field.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.JobLogFunctionNS
{
	/// <summary>
	/// 情報取得
	/// </summary>
	public class ObtainInfo
	{
		// 合計
		private string m_Total;
		// 部門
		private string m_Account;
		// ユーザー
		private string m_Audit;

		/// <summary>
		/// ObtainInfo のConstructor。初期化によく使うケース。
		/// </summary>
		public ObtainInfo()
		{
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>ObtainInfoインスタンス</returns>
		public ObtainInfo Clone()
		{
			// Values must be set through the properties after construction; the copy takes all
			// three as they stand, null included.
			ObtainInfo ret = new ObtainInfo();

			ret.Total = this.m_Total;
			ret.Account = this.m_Account;
			ret.Audit = this.m_Audit;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のObtainInfoインスタンス</param>
		/// <returns>引数で指定したObtainInfoインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(ObtainInfo obj)
		{
			// Returns false for a null argument, and otherwise at the first field that differs,
			// checking Total, Account and Audit in that order.
			if (null != obj)
			{
				// Exactly one null side makes the fields differ; two nulls are treated as equal.
				if (null == this.m_Total && null != obj.Total || null != this.m_Total && null == obj.Total)
				{
					return false;
				}
				if (null != this.m_Total && null != obj.Total && !obj.Total.Equals(this.m_Total))
				{
					return false;
				}
				if (null == this.m_Account && null != obj.Account || null != this.m_Account && null == obj.Account)
				{
					return false;
				}
				if (null != this.m_Account && null != obj.Account && !obj.Account.Equals(this.m_Account))
				{
					return false;
				}
				if (null == this.m_Audit && null != obj.Audit || null != this.m_Audit && null == obj.Audit)
				{
					return false;
				}
				// Text comparison is ordinal and case-sensitive, so "User" and "user" are
				// different values.
				if (null != this.m_Audit && null != obj.Audit && !obj.Audit.Equals(this.m_Audit))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Total の Getter/Setter /// 合計
		/// </summary>
		public string Total
		{
			get
			{
				return this.m_Total;
			}
			set
			{
				this.m_Total = value;
			}
		}
		/// <summary>
		/// Account の Getter/Setter /// 部門
		/// </summary>
		public string Account
		{
			get
			{
				return this.m_Account;
			}
			set
			{
				this.m_Account = value;
			}
		}
		/// <summary>
		/// Audit の Getter/Setter /// ユーザー
		/// </summary>
		public string Audit
		{
			get
			{
				return this.m_Audit;
			}
			set
			{
				this.m_Audit = value;
			}
		}

	}
}
