/*
 * Holds several independent settings records as plain mutable classes whose fields are reached
 * only through get/set properties: State, PullPrint, PrimarySetting, ObtainInfo and
 * CounterManagementSetting. Each class follows the same pattern. Constructors fill the fields.
 * Clone builds a fresh instance through the parameterless constructor and copies every field
 * through the property setters. Equals walks the fields in declaration order and returns false at
 * the first one that differs. String fields are passed on by reference, which is enough because
 * strings cannot change, while nested setting objects go through their own Clone.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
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
			// Both nested lists start as null, so a default State means nothing is set; Clone and
			// Equals treat null as a value of its own rather than as an empty list.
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
			// The copy starts from the default constructor, so any list that is null here simply
			// stays null in the copy.
			State ret = new State();

			if (null != this.m_DisusedControlList)
			{
				// The nested list is replaced by what its own Clone returns rather than being
				// assigned directly, so the copy does not hold this instance's list object.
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
			// Passing null returns false, so a State never equals a missing one; the checks below
			// go field by field and stop at the first difference.
			if (null != obj)
			{
				// Null-ness must match: if exactly one side has no list the two differ, while two
				// nulls count as equal and fall through to the next field.
				if (null == this.m_DisusedControlList && null != obj.DisusedControlList || null != this.m_DisusedControlList && null == obj.DisusedControlList)
				{
					return false;
				}
				// Only when both sides hold a list is the comparison delegated, calling the other
				// object's Equals with this instance's list as argument.
				if (null != this.m_DisusedControlList && null != obj.DisusedControlList && !obj.DisusedControlList.Equals(this.m_DisusedControlList))
				{
					return false;
				}
				// Same null-matching rule, applied to the must-control list.
				if (null == this.m_MustControlList && null != obj.MustControlList || null != this.m_MustControlList && null == obj.MustControlList)
				{
					return false;
				}
				if (null != this.m_MustControlList && null != obj.MustControlList && !obj.MustControlList.Equals(this.m_MustControlList))
				{
					return false;
				}

				// Reached only when both fields matched under the null and content rules above.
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
				// Returns the stored reference itself, so a caller that changes the returned list
				// changes this State too; Clone gives a separate instance.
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

	/// <summary>
	/// リモートプリント機能設定
	/// </summary>
	public class PullPrint
	{
		// プロトコル設定（Open API）
		private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
		// リモートプリント機能設定
		private PullFunction m_PullFunction;

		/// <summary>
		/// PullPrint のConstructor。初期化によく使うケース。
		/// </summary>
		public PullPrint()
		{
			// Both parts start null; Clone and Equals handle them independently, so either may be
			// set without the other.
			this.m_OpenAPIProtocolSetting = null;
			this.m_PullFunction = null;
		}

		/// <summary>
		/// PullPrint のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public PullPrint(OpenAPIProtocolSetting openAPIProtocolSetting, PullFunction pullFunction)
		{
			this.m_OpenAPIProtocolSetting = openAPIProtocolSetting;
			this.m_PullFunction = pullFunction;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>PullPrintインスタンス</returns>
		public PullPrint Clone()
		{
			// Fields left null in the source remain null in the result because the copy starts
			// from the default constructor.
			PullPrint ret = new PullPrint();

			if (null != this.m_OpenAPIProtocolSetting)
			{
				// Assigned from the nested object's own Clone instead of sharing the reference.
				ret.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
			}
			if (null != this.m_PullFunction)
			{
				ret.PullFunction = this.m_PullFunction.Clone();
			}

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のPullPrintインスタンス</param>
		/// <returns>引数で指定したPullPrintインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(PullPrint obj)
		{
			if (null != obj)
			{
				// For example, a PullPrint with protocol settings compared with one that has none
				// returns false here, before PullFunction is looked at.
				if (null == this.m_OpenAPIProtocolSetting && null != obj.OpenAPIProtocolSetting || null != this.m_OpenAPIProtocolSetting && null == obj.OpenAPIProtocolSetting)
				{
					return false;
				}
				if (null != this.m_OpenAPIProtocolSetting && null != obj.OpenAPIProtocolSetting && !obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting))
				{
					return false;
				}
				if (null == this.m_PullFunction && null != obj.PullFunction || null != this.m_PullFunction && null == obj.PullFunction)
				{
					return false;
				}
				// With both present, the result depends on the PullFunction's own Equals, called
				// on the argument's value.
				if (null != this.m_PullFunction && null != obj.PullFunction && !obj.PullFunction.Equals(this.m_PullFunction))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// OpenAPIProtocolSetting の Getter/Setter /// プロトコル設定（Open API）
		/// </summary>
		public OpenAPIProtocolSetting OpenAPIProtocolSetting
		{
			get
			{
				return this.m_OpenAPIProtocolSetting;
			}
			set
			{
				this.m_OpenAPIProtocolSetting = value;
			}
		}
		/// <summary>
		/// PullFunction の Getter/Setter /// リモートプリント機能設定
		/// </summary>
		public PullFunction PullFunction
		{
			get
			{
				return this.m_PullFunction;
			}
			set
			{
				this.m_PullFunction = value;
			}
		}
	}

	/// <summary>
	/// プライマリ機器情報
	/// </summary>
	public class PrimarySetting
	{
		// プリマリアドレス
		private string m_Address;
		// ポート番号
		private string m_PortNo;
		// SSL設定
		private SslSetting m_SslSetting;
		// 応答待ち時間
		private string m_TimeOut;
		// 接続先URI(8台目複合機の機種名：DocuCentre i-Series MFP対応)
		private string m_ConnectionDestinationURI;

		/// <summary>
		/// PrimarySetting のConstructor。初期化によく使うケース。
		/// </summary>
		public PrimarySetting()
		{
			// Only the SSL part is set explicitly; the string fields are already null by default,
			// so a default PrimarySetting has every field null.
			this.m_SslSetting = null;
		}

		/// <summary>
		/// PrimarySetting のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public PrimarySetting(string address, string portNo, SslSetting sslSetting, string timeOut)
		{
			// This overload leaves ConnectionDestinationURI null; the five-argument constructor or
			// the property sets it.
			this.m_Address = address;
			this.m_PortNo = portNo;
			this.m_SslSetting = sslSetting;
			this.m_TimeOut = timeOut;
		}

		/// <summary>
		/// PrimarySetting のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public PrimarySetting(string address, string portNo, SslSetting sslSetting, string timeOut, string connectionDestinationURI)
		{
			this.m_Address = address;
			this.m_PortNo = portNo;
			this.m_SslSetting = sslSetting;
			this.m_TimeOut = timeOut;
			this.m_ConnectionDestinationURI = connectionDestinationURI;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>PrimarySettingインスタンス</returns>
		public PrimarySetting Clone()
		{
			// Built empty and filled through setters, so the copy carries all five fields,
			// including ConnectionDestinationURI set through the property after the four-argument
			// constructor.
			PrimarySetting ret = new PrimarySetting();

			ret.Address = this.m_Address;
			ret.PortNo = this.m_PortNo;
			if (null != this.m_SslSetting)
			{
				// Only the SSL part is a nested object and goes through its Clone; the strings can
				// be shared since they are immutable.
				ret.SslSetting = this.m_SslSetting.Clone();
			}
			ret.TimeOut = this.m_TimeOut;
			ret.ConnectionDestinationURI = this.m_ConnectionDestinationURI;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のPrimarySettingインスタンス</param>
		/// <returns>引数で指定したPrimarySettingインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(PrimarySetting obj)
		{
			// Compares the five fields in declaration order: address, port, SSL, timeout,
			// connection URI. Port and timeout are strings, so they are compared as text, and "80"
			// and "080" differ.
			if (null != obj)
			{
				if (null == this.m_Address && null != obj.Address || null != this.m_Address && null == obj.Address)
				{
					return false;
				}
				// String.Equals here is ordinal and case-sensitive, so "Host" and "host" count as
				// different addresses.
				if (null != this.m_Address && null != obj.Address && !obj.Address.Equals(this.m_Address))
				{
					return false;
				}
				if (null == this.m_PortNo && null != obj.PortNo || null != this.m_PortNo && null == obj.PortNo)
				{
					return false;
				}
				if (null != this.m_PortNo && null != obj.PortNo && !obj.PortNo.Equals(this.m_PortNo))
				{
					return false;
				}
				if (null == this.m_SslSetting && null != obj.SslSetting || null != this.m_SslSetting && null == obj.SslSetting)
				{
					return false;
				}
				// The SSL comparison is delegated to the SslSetting's own Equals, with this
				// instance's value as argument.
				if (null != this.m_SslSetting && null != obj.SslSetting && !obj.SslSetting.Equals(this.m_SslSetting))
				{
					return false;
				}
				if (null == this.m_TimeOut && null != obj.TimeOut || null != this.m_TimeOut && null == obj.TimeOut)
				{
					return false;
				}
				if (null != this.m_TimeOut && null != obj.TimeOut && !obj.TimeOut.Equals(this.m_TimeOut))
				{
					return false;
				}
				if (null == this.m_ConnectionDestinationURI && null != obj.ConnectionDestinationURI || null != this.m_ConnectionDestinationURI && null == obj.ConnectionDestinationURI)
				{
					return false;
				}
				// The connection URI takes part in equality too, so two settings that differ only
				// in this field are not equal.
				if (null != this.m_ConnectionDestinationURI && null != obj.ConnectionDestinationURI && !obj.ConnectionDestinationURI.Equals(this.m_ConnectionDestinationURI))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// Address の Getter/Setter /// プリマリアドレス
		/// </summary>
		public string Address
		{
			get
			{
				return this.m_Address;
			}
			set
			{
				this.m_Address = value;
			}
		}
		/// <summary>
		/// PortNo の Getter/Setter /// ポート番号
		/// </summary>
		public string PortNo
		{
			get
			{
				return this.m_PortNo;
			}
			set
			{
				this.m_PortNo = value;
			}
		}
		/// <summary>
		/// SslSetting の Getter/Setter /// SSL設定
		/// </summary>
		public SslSetting SslSetting
		{
			get
			{
				return this.m_SslSetting;
			}
			set
			{
				this.m_SslSetting = value;
			}
		}
		/// <summary>
		/// TimeOut の Getter/Setter /// 応答待ち時間
		/// </summary>
		public string TimeOut
		{
			get
			{
				return this.m_TimeOut;
			}
			set
			{
				this.m_TimeOut = value;
			}
		}
		/// <summary>
		/// ConnectionDestinationURI の Getter/Setter /// 接続先URI(8台目複合機の機種名：DocuCentre i-Series MFP対応)
		/// </summary>
		public string ConnectionDestinationURI
		{
			get
			{
				return this.m_ConnectionDestinationURI;
			}
			set
			{
				this.m_ConnectionDestinationURI = value;
			}
		}

	}

	/// <summary>
	/// 情報取得編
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
		/// ObtainInfo のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public ObtainInfo(string total, string account, string audit)
		{
			// Each value is stored as given; a null argument leaves that field null, which Equals
			// treats as matching only another null.
			this.m_Total = total;
			this.m_Account = account;
			this.m_Audit = audit;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>ObtainInfoインスタンス</returns>
		public ObtainInfo Clone()
		{
			// Copies the three strings by reference; being immutable, they cannot be changed
			// through the copy.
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
			if (null != obj)
			{
				// Total, Account and Audit are checked in that order under the same null-then-text
				// rule; one null and one non-null value make the records differ.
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
				// The text comparison is ordinal, and an empty string never reaches it against
				// null because the check above already returns false for that pair.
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

	/// <summary>
	/// カウンター情報管理設定
	/// </summary>
	public class CounterManagementSetting
	{
		// 通知タイミング
		private string m_NotifyTiming;
		// カウンター通知形式
		private string m_CounterNotificationFormat;

		/// <summary>
		/// CounterManagementSetting のConstructor
		/// </summary>
		public CounterManagementSetting()
		{
		}

		/// <summary>
		/// CounterManagementSetting のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// </summary>
		public CounterManagementSetting(string notifyTiming)
		{
			// This overload leaves CounterNotificationFormat null.
			this.m_NotifyTiming = notifyTiming;
		}

		/// <summary>
		/// CounterManagementSetting のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public CounterManagementSetting(string notifyTiming, string counterNotificationFormat)
		{
			this.m_NotifyTiming = notifyTiming;
			this.m_CounterNotificationFormat = counterNotificationFormat;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>CounterManagementSettingインスタンス</returns>
		public CounterManagementSetting Clone()
		{
			// Both strings are copied, so the copy also keeps a notification format that was set
			// through the property after construction.
			CounterManagementSetting ret = new CounterManagementSetting();

			ret.NotifyTiming = this.m_NotifyTiming;
			ret.CounterNotificationFormat = this.m_CounterNotificationFormat;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のCounterManagementSettingインスタンス</param>
		/// <returns>引数で指定したCounterManagementSettingインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(CounterManagementSetting obj)
		{
			if (null != obj)
			{
				// NotifyTiming is checked first; a difference there returns false without looking
				// at the format.
				if (null == this.m_NotifyTiming && null != obj.NotifyTiming || null != this.m_NotifyTiming && null == obj.NotifyTiming)
				{
					return false;
				}
				if (null != this.m_NotifyTiming && null != obj.NotifyTiming && !obj.NotifyTiming.Equals(this.m_NotifyTiming))
				{
					return false;
				}
				if (null == this.m_CounterNotificationFormat && null != obj.CounterNotificationFormat || null != this.m_CounterNotificationFormat && null == obj.CounterNotificationFormat)
				{
					return false;
				}
				// Format values are compared as exact, case-sensitive text.
				if (null != this.m_CounterNotificationFormat && null != obj.CounterNotificationFormat && !obj.CounterNotificationFormat.Equals(this.m_CounterNotificationFormat))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// NotifyTiming の Getter/Setter 
		/// </summary>
		public string NotifyTiming
		{
			get
			{
				return this.m_NotifyTiming;
			}
			set
			{
				this.m_NotifyTiming = value;
			}
		}
		/// <summary>
		/// CounterNotificationFormat の Getter/Setter 
		/// </summary>
		public string CounterNotificationFormat
		{
			get
			{
				return this.m_CounterNotificationFormat;
			}
			set
			{
				this.m_CounterNotificationFormat = value;
			}
		}
	}
}
