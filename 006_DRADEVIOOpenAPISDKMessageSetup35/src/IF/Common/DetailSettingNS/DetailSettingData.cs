/*
 * Holds four serializable settings records: a secondary server address with its port, timeout and
 * optional SSL block; a Scan menu setting with an LDAP value and an optional address-omit block; a
 * linked-function state with three status strings; and a list of Control entries. Each class
 * offers a Clone method and a typed Equals method. Clone shares the string members and calls Clone
 * on any nested object that is present. Equals treats two nulls as equal and a null against a
 * value as unequal, and otherwise compares each member in turn. DisusedControlList keeps its
 * entries in a plain array. Add and RemoveAt replace that array with a new one of cloned entries
 * on every change, and the list exposes its count as a string for XML output.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// サーバアドレス(セカンダリ)
    /// </summary>
    public class SecondarySetting
    {
        /// <summary>
        /// Address, port and timeout are kept as strings exactly as assigned; this class does no
        /// parsing and no range check on them.
        /// </summary>
        private String m_Address;
        private String m_PortNo;
        /// <summary>
        /// Stays null until assigned. Clone and Equals both treat null as a state of its own,
        /// separate from an empty SSL block.
        /// </summary>
        private SslSetting m_SslSetting;
        private String m_TimeOut;

        /// <summary>デフォルトコンストラクタ。</summary>
        public SecondarySetting()
        {
            this.m_SslSetting = null;
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public SecondarySetting Clone()
        {
            // The string members are copied by reference, which is enough for an independent copy
            // because .NET strings are immutable.
            var _SecondarySetting = new SecondarySetting();
            _SecondarySetting.Address = this.m_Address;
            _SecondarySetting.PortNo = this.m_PortNo;
            // A null SSL block stays null in the copy rather than becoming an empty one, so Equals
            // between the source and the copy still returns true.
            if (this.m_SslSetting != null)
            {
                _SecondarySetting.SslSetting = this.m_SslSetting.Clone();
            }
            _SecondarySetting.TimeOut = this.m_TimeOut;
            return _SecondarySetting;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(SecondarySetting obj)
        {
            // This is an overload taking SecondarySetting, not an override of
            // Object.Equals(object), so calls through an object-typed reference and hash-based
            // collections use reference equality instead. A null argument gives false, and the
            // checks stop at the first mismatch.
            if (obj != null)
            {
				// A mismatch when exactly one side is null. When both are null the check falls
				// through, and the member counts as equal.
				if (this.m_Address == null && obj.Address != null || this.m_Address != null && obj.Address == null)
				{
 					 return false;
				}
				// When both values are present, String.Equals compares them ordinally and
				// case-sensitively, so "A" and "a" differ.
				if (this.m_Address != null && obj.Address != null && !obj.Address.Equals(this.m_Address))
				{
 					 return false;
				}
				if (this.m_PortNo == null && obj.PortNo != null || this.m_PortNo != null && obj.PortNo == null)
				{
 					 return false;
				}
				if (this.m_PortNo != null && obj.PortNo != null && !obj.PortNo.Equals(this.m_PortNo))
				{
 					 return false;
				}
				// When both blocks are present, the comparison goes through SslSetting.Equals, so
				// that class decides what counts as an equal SSL block.
				if (this.m_SslSetting == null && obj.SslSetting != null || this.m_SslSetting != null && obj.SslSetting == null)
				{
 					 return false;
				}
				if (this.m_SslSetting != null && obj.SslSetting != null && !obj.SslSetting.Equals(this.m_SslSetting))
				{
 					 return false;
				}
				if (this.m_TimeOut == null && obj.TimeOut != null || this.m_TimeOut != null && obj.TimeOut == null)
				{
 					 return false;
				}
				if (this.m_TimeOut != null && obj.TimeOut != null && !obj.TimeOut.Equals(this.m_TimeOut))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>サーバアドレス(セカンダリ)のホスト名、IPアドレスを取得、設定します。</summary>
        public String Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                this.m_Address = value;
            }
        }

        /// <summary>ポート番号を取得、設定します。</summary>
        public String PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                this.m_PortNo = value;
            }
        }

        /// <summary>SSL設定を取得、設定します。</summary>
        public SslSetting SslSetting
        {
            get
            {
                return m_SslSetting;
            }
            set
            {
                this.m_SslSetting = value;
            }
        }

        /// <summary>タイムアウト時間を取得、設定します。</summary>
        public String TimeOut
        {
            get
            {
                return m_TimeOut;
            }
            set
            {
                this.m_TimeOut = value;
            }
        }
    }

    /// <summary>
    /// Scanメニュー表示設定
    /// </summary>
    public class ScanTypeSFunction
    {
        private String m_Ldap;
        private AddressOmitSetting m_AddressOmitSetting;

        /// <summary>デフォルトコンストラクタ。</summary>
        public ScanTypeSFunction()
        {
            this.m_AddressOmitSetting = null;
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public ScanTypeSFunction Clone()
        {
            // The Ldap string is shared. The address-omit block is cloned only when it is present,
            // so a null stays null.
            var _ScanTypeSFunction = new ScanTypeSFunction();
            _ScanTypeSFunction.Ldap = this.m_Ldap;
            if (this.m_AddressOmitSetting != null)
            {
                _ScanTypeSFunction.AddressOmitSetting = this.m_AddressOmitSetting.Clone();
            }
            return _ScanTypeSFunction;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(ScanTypeSFunction obj)
        {
            // A null argument gives false. Ldap is compared ordinally before the address-omit
            // block, which is delegated to AddressOmitSetting.Equals.
            if (obj != null)
            {
				if (this.m_Ldap == null && obj.Ldap != null || this.m_Ldap != null && obj.Ldap == null)
				{
 					 return false;
				}
				if (this.m_Ldap != null && obj.Ldap != null && !obj.Ldap.Equals(this.m_Ldap))
				{
 					 return false;
				}
				if (this.m_AddressOmitSetting == null && obj.AddressOmitSetting != null || this.m_AddressOmitSetting != null && obj.AddressOmitSetting == null)
				{
 					 return false;
				}
				if (this.m_AddressOmitSetting != null && obj.AddressOmitSetting != null && !obj.AddressOmitSetting.Equals(this.m_AddressOmitSetting))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>表示するLDAPサーバ登録を取得、設定します。</summary>
        public String Ldap
        {
            get
            {
                return m_Ldap;
            }
            set
            {
                this.m_Ldap = value;
            }
        }

        /// <summary>アドレスの省略設定を取得、設定します。</summary>
        public AddressOmitSetting AddressOmitSetting
        {
            get
            {
                return m_AddressOmitSetting;
            }
            set
            {
                this.m_AddressOmitSetting = value;
            }
        }
    }

    /// <summary>
    /// 連携機能状態
    /// </summary>
    public class ObtainInfo
    {
        private String m_Total;
        private String m_Account;
        private String m_Audit;

        /// <summary>デフォルトコンストラクタ。</summary>
        public ObtainInfo()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public ObtainInfo Clone()
        {
            // All three members are strings, so copying the references gives an independent copy.
            var _ObtainInfo = new ObtainInfo();
            _ObtainInfo.Total = this.m_Total;
            _ObtainInfo.Account = this.m_Account;
            _ObtainInfo.Audit = this.m_Audit;
            return _ObtainInfo;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(ObtainInfo obj)
        {
            // Total, Account and Audit are compared in that order with ordinal string comparison.
            // Two nulls count as equal, and a null against a value does not.
            if (obj != null)
            {
				if (this.m_Total == null && obj.Total != null || this.m_Total != null && obj.Total == null)
				{
 					 return false;
				}
				if (this.m_Total != null && obj.Total != null && !obj.Total.Equals(this.m_Total))
				{
 					 return false;
				}
				if (this.m_Account == null && obj.Account != null || this.m_Account != null && obj.Account == null)
				{
 					 return false;
				}
				if (this.m_Account != null && obj.Account != null && !obj.Account.Equals(this.m_Account))
				{
 					 return false;
				}
				if (this.m_Audit == null && obj.Audit != null || this.m_Audit != null && obj.Audit == null)
				{
 					 return false;
				}
				if (this.m_Audit != null && obj.Audit != null && !obj.Audit.Equals(this.m_Audit))
				{
 					 return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>トータルカウント集計の状態を取得、設定します。</summary>
        public String Total
        {
            get
            {
                return m_Total;
            }
            set
            {
                this.m_Total = value;
            }
        }

        /// <summary>積算カウント集計の状態を取得、設定します。</summary>
        public String Account
        {
            get
            {
                return m_Account;
            }
            set
            {
                this.m_Account = value;
            }
        }

        /// <summary>監査ログ出力の状態を取得、設定します。</summary>
        public String Audit
        {
            get
            {
                return m_Audit;
            }
            set
            {
                this.m_Audit = value;
            }
        }
    }

    /// <summary>
    /// 機能選択方式情報
    /// </summary>
    public class DisusedControlList
    {
        /// <summary>
        /// Backing array for Control. Equals treats null and empty as different, though ArraySize
        /// reports "0" for both. Because the property carries XmlElement, XmlSerializer writes each
        /// entry as a repeated Control element with no wrapping element.
        /// </summary>
        private Control[] m_Control;

        /// <summary>デフォルトコンストラクタ。</summary>
        public DisusedControlList()
        {
            this.m_Control = null;
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public DisusedControlList Clone()
        {
            var _DisusedControlList = new DisusedControlList();
            // A null array stays null in the copy. Otherwise a new array of the same length is
            // built and each entry is cloned, and a null entry stays null at the same index.
            if(this.m_Control != null)
            {
	            _DisusedControlList.Control = new Control[this.m_Control.Length];
	            for (int i = 0; i < this.m_Control.Length; i++)
	            {
                    if (this.m_Control[i] != null)
                    {
                        _DisusedControlList.Control[i] = this.m_Control[i].Clone();
	                }
	            }
            }
            return _DisusedControlList;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(DisusedControlList obj)
        {
            if (obj != null)
            {
				if (obj != null)
				{
                    // A null array and an empty array are treated as different here.
                    if (this.m_Control == null && obj.Control != null || this.m_Control != null && obj.Control == null)
                    {
                        return false;
                    }
					else if (this.m_Control != null && obj.Control != null)
					{
                        // The lengths must match before the element walk, which also keeps
                        // obj.Control[i] in range.
                        if (this.m_Control.Length != obj.Control.Length)
                        {
	                        return false;
                        }
                        for (int i = 0; i < this.m_Control.Length; i++)
                        {
                            // Null entries must sit at the same positions on both sides. Non-null
                            // entries are compared with Control.Equals.
                            if (this.m_Control[i] == null && obj.Control[i] != null || this.m_Control[i] != null && obj.Control[i] == null)
                            {
	                            return false;
                            }
							if (this.m_Control[i] != null && obj.Control[i] != null && !obj.Control[i].Equals(this.m_Control[i]))
							{
	                            return false;
                            }
                        }
					}
				} 
				else
				{
	                return false;
				}
            } 
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>機能選択方式を追加します。</summary>
        /// <param name="target">機能選択方式。</param>
        /// <returns>追加した位置のインデックス。</returns>
        public int Add(Control target)
        {
            // A null array is treated as empty, so the first Add on a fresh list returns index 0.
            if(this.m_Control == null)
            {
                this.m_Control = new Control[0];
            }
            // The array is rebuilt on every call, and the existing entries are cloned into it.
            // Objects taken from Control before this call are therefore no longer the stored
            // entries, and changing them no longer affects the list.
            Control[] newArray = new Control[this.m_Control.Length+1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (this.m_Control[i] != null)
                {
                    newArray[i] = this.m_Control[i].Clone();
                }
            }
            // The argument is cloned, so later changes to target do not reach the list. target
            // must not be null because Clone is called on it.
            newArray[this.m_Control.Length] = target.Clone();
            this.m_Control = newArray;
              // For example, with two stored entries the new array has length 3, and the method
              // returns 2.
              return this.m_Control.Length - 1;
        }

        /// <summary>機能選択方式を削除します。</summary>
        /// <param name="target">削除する位置のインデックス。</param>
        public void RemoveAt(int target)
        {
            // Nothing happens on a null array or on an index outside 0..Length-1, and no exception
            // is thrown.
            if(this.m_Control == null)
            {
                return;
            }
            if(target < 0 || target >= this.m_Control.Length)
            {
                return;
            }
            int newArraySize = 0;
            // Removing from a one-entry array leaves an empty array, not null.
            Control[] newArray = new Control[this.m_Control.Length-1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (target != i)
                {
                    // For example, removing index 1 from [a, b, c] copies a to slot 0 and c to
                    // slot 1. The counter advances even for null entries, so a null keeps its
                    // relative position. The length check always holds because exactly one index
                    // is skipped.
                    if (this.m_Control[i] != null && newArraySize < newArray.Length)
                    {
                        newArray[newArraySize] = this.m_Control[i].Clone();
                    }
                    newArraySize++;
                }
            }
            this.m_Control = newArray;
        }

        /// <summary>機能選択方式情報の配列の大きさを取得、設定します。</summary>
        public string ArraySize
        {
            // Computed from the array on each read; null gives "0".
            get
            {
                if (this.m_Control == null)
                {
	                return "0";
                }
                else
                {
                    return this.m_Control.Length.ToString();
                }
            }
            // XmlSerializer writes only public properties that have both get and set, so this
            // empty setter makes ArraySize appear in the output. A value read back from XML is
            // discarded, and the count always comes from the array.
            set
            {
                // Do Nothing
            }
        }

        /// <summary>機能選択方式情報を取得、設定します。</summary>
        [XmlElement("Control")]
        public Control[] Control
        {
            get
            {
                return m_Control;
            }
            set
            {
                this.m_Control = value;
            }
        }
    }
}
