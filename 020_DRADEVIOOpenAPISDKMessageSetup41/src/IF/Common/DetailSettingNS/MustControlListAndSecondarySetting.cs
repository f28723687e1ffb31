/*
 * Holds two XML-serializable settings classes: the connection details of a secondary server, and a
 * list of Control objects. Both keep private fields behind plain properties. Clone builds a fresh
 * instance and copies nested objects through their own Clone. The Equals overload treats two nulls
 * as equal and a null against a value as different, and otherwise compares values. MustControlList
 * keeps its items in a plain array that Add and RemoveAt replace with a new array on every change,
 * and ArraySize reports the current count as a string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// 副サーバ情報
    /// </summary>
    public class SecondarySetting
    {
        /// <summary>
        /// 副サーバ接続先アドレス
        /// </summary>
        private string m_Address;
        /// <summary>
        /// 副サーバ接続先ポート番号
        /// </summary>
        private string m_PortNo;
        /// <summary>
        /// 接続先認証設定
        /// </summary>
        private SslSetting m_SslSetting;
        /// <summary>
        /// サーバタイムアウト値
        /// </summary>
        private string m_TimeOut;
        /// <summary>
        /// 副サーバ接続先 URI
        /// </summary>
        private string m_ConnectionDestinationURI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SecondarySetting()
        {
            // Explicitly null, the same as the field default; the string fields also start null,
            // and Clone and Equals both accept null in every field.
            this.m_SslSetting = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public SecondarySetting Clone()
        {
            // Strings are copied by reference, which gives an independent copy because .NET
            // strings are immutable; only the nested SslSetting goes through its own Clone, and a
            // null SslSetting stays null in the copy.
            SecondarySetting instance = new SecondarySetting();
            instance.Address = this.m_Address;
            instance.PortNo = this.m_PortNo;
            if (this.m_SslSetting != null)
            {
                instance.SslSetting = this.m_SslSetting.Clone();
            }
            instance.TimeOut = this.m_TimeOut;
            instance.ConnectionDestinationURI = this.m_ConnectionDestinationURI;
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(SecondarySetting obj)
        {
            // This is an overload taking SecondarySetting, not an override of
            // object.Equals(object), so calls made through an object reference and default
            // hash-based collections still use reference equality.
            if (obj == null)
            {
                return false;
            }
            // Each field is checked in two steps: a null on exactly one side means different, then
            // two set values must be equal. Two nulls pass both steps, so Address null on both
            // sides and PortNo "8080" on both sides still lets the comparison go on.
            if (this.m_Address == null && obj.Address != null ||
                this.m_Address != null && obj.Address == null)
            {
                return false;
            }
            // string.Equals(string) is ordinal and case-sensitive, so addresses that differ only
            // in letter case are unequal.
            if (this.m_Address != null && obj.Address != null &&
                !obj.Address.Equals(this.m_Address))
            {
                return false;
            }
            if (this.m_PortNo == null && obj.PortNo != null ||
                this.m_PortNo != null && obj.PortNo == null)
            {
                return false;
            }
            if (this.m_PortNo != null && obj.PortNo != null &&
                !obj.PortNo.Equals(this.m_PortNo))
            {
                return false;
            }
            if (this.m_SslSetting == null && obj.SslSetting != null ||
                this.m_SslSetting != null && obj.SslSetting == null)
            {
                return false;
            }
            // The nested setting is compared by SslSetting's own Equals, called on obj's value
            // with this one's value as the argument.
            if (this.m_SslSetting != null && obj.SslSetting != null &&
                !obj.SslSetting.Equals(this.m_SslSetting))
            {
                return false;
            }
            if (this.m_TimeOut == null && obj.TimeOut != null ||
                this.m_TimeOut != null && obj.TimeOut == null)
            {
                return false;
            }
            if (this.m_TimeOut != null && obj.TimeOut != null &&
                !obj.TimeOut.Equals(this.m_TimeOut))
            {
                return false;
            }
            if (this.m_ConnectionDestinationURI == null && obj.ConnectionDestinationURI != null ||
                this.m_ConnectionDestinationURI != null && obj.ConnectionDestinationURI == null)
            {
                return false;
            }
            if (this.m_ConnectionDestinationURI != null && obj.ConnectionDestinationURI != null &&
                !obj.ConnectionDestinationURI.Equals(this.m_ConnectionDestinationURI))
            {
                return false;
            }
            // Reached only when all five fields matched.
            return true;
        }

        ///<summary>
        ///副サーバ接続先アドレス
        ///</summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        ///<summary>
        ///副サーバ接続先ポート番号
        ///</summary>
        public string PortNo
        {
            get { return this.m_PortNo; }
            set { this.m_PortNo = value; }
        }

        ///<summary>
        ///接続先認証設定
        ///</summary>
        public SslSetting SslSetting
        {
            // The getter returns the stored object, not a copy, so edits made through it change
            // this instance; use Clone for an independent copy.
            get { return this.m_SslSetting; }
            set { this.m_SslSetting = value; }
        }

        ///<summary>
        ///サーバタイムアウト値
        ///</summary>
        public string TimeOut
        {
            get { return this.m_TimeOut; }
            set { this.m_TimeOut = value; }
        }

        ///<summary>
        ///副サーバ接続先 URI
        ///</summary>
        public string ConnectionDestinationURI
        {
            get { return this.m_ConnectionDestinationURI; }
            set { this.m_ConnectionDestinationURI = value; }
        }
    }


    /// <summary>
    /// コントロールリスト
    /// </summary>
    public class MustControlList
    {
        /// <summary>
        /// コントロールリスト
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[] m_Control;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MustControlList()
        {
            // Null means no list at all, which differs from an empty array: Equals treats null and
            // a zero-length array as unequal, while ArraySize reports "0" for both.
            this.m_Control = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public MustControlList Clone()
        {
            // A null array stays null in the copy; otherwise the copy gets a new array of the same
            // length, each non-null element replaced by the result of its Clone and null elements
            // left null.
            MustControlList instance = new MustControlList();
            if (this.m_Control != null)
            {
                // The element type carries its full namespace because inside this class the bare
                // name Control also refers to the property.
                instance.Control = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[this.m_Control.Length];
                for (int i = 0; i < this.m_Control.Length; i++)
                {
                    if (this.m_Control[i] != null)
                    {
                        instance.Control[i] = this.m_Control[i].Clone();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(MustControlList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                if (this.m_Control == null && obj.Control != null ||
                    this.m_Control != null && obj.Control == null)
                {
                    return false;
                }
                if (this.m_Control != null && obj.Control != null)
                {
                    // Lengths are compared first so the loop can index obj's array safely.
                    // Elements are then compared position by position, so order matters: [A,B] and
                    // [B,A] are unequal.
                    if (this.m_Control.Length != obj.Control.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_Control.Length; i++)
                    {
                        if (this.m_Control[i] == null && obj.Control[i] != null ||
                            this.m_Control[i] != null && obj.Control[i] == null)
                        {
                            return false;
                        }
                        if (this.m_Control[i] != null && obj.Control[i] != null &&
                            !obj.Control[i].Equals(this.m_Control[i]))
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
            return true;
        }

        /// <summary>
        /// コントロールリストを配列へ追加します。
        /// </summary>
        /// <param name="target">コントロールリスト</param>
        /// <returns>配列位置</returns>
        public int Add(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control target)
        {
            // A null list is first turned into an empty array, so the first Add on a new instance
            // returns index 0.
            if (this.m_Control == null)
            {
                this.m_Control = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[0];
            }
            // Arrays cannot grow, so each call allocates an array one longer and copies into it.
            // Existing elements are cloned again, so Control objects read earlier through the
            // Control property are no longer the ones held in the list.
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[] tmp = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[this.m_Control.Length + 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (this.m_Control[i] != null)
                {
                    tmp[i] = this.m_Control[i].Clone();
                }
            }
            // The list stores target's clone, not target itself, so later changes to the caller's
            // object do not reach the list; target must not be null because Clone is called on it.
            tmp[this.m_Control.Length] = target.Clone();
            this.m_Control = tmp;
            // Returns the new item's index: with two items before the call, the array grows to
            // three and 2 is returned.
            return this.m_Control.Length - 1;
        }

        /// <summary>
        /// コントロールリストから削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            // A null list, or an index outside 0..Length-1, returns silently with no change and no
            // exception.
            if (this.m_Control == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_Control.Length)
            {
                return;
            }
            // pos is the next free slot in the shorter array and advances for every kept element,
            // including nulls, so the items left keep their order. Removing index 1 from [A,B,C]:
            // A goes to slot 0, B is skipped, C goes to slot 1, giving [A,C].
            int pos = 0;
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[] tmp = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[this.m_Control.Length - 1];
            for (int i = 0; i < this.m_Control.Length; i++)
            {
                if (target != i)
                {
                    // Null elements leave their slot null; kept items are cloned again, like in
                    // Add.
                    if (this.m_Control[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_Control[i].Clone();
                    }
                    pos++;
                }
            }
            // Removing the only item leaves an empty array rather than null.
            this.m_Control = tmp;
        }

        ///<summary>
        ///ControlList要素数
        ///</summary>
        public string ArraySize
        {
            // The element count as a decimal string, "0" when there is no array.
            get
            {
                if (this.m_Control == null)
                {
                    return "0";
                }
                return this.m_Control.Length.ToString();
            }
            // The setter discards its value. XmlSerializer only serializes public properties that
            // have both get and set, so this lets the count be written out, while a read-in count
            // can never disagree with the array.
            set
            {
            }
        }

        ///<summary>
        ///ControlList実体
        ///</summary>
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS.Control[] Control
        {
            // [XmlElement] writes each item as its own Control element directly under the parent,
            // with no wrapping element. The setter keeps the caller's array reference; Add and
            // RemoveAt then swap in new arrays and leave the caller's array untouched.
            get { return this.m_Control; }
            set { this.m_Control = value; }
        }
    }
}
