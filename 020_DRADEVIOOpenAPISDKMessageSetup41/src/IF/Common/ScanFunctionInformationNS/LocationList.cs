/*
 * Describes scan option lists and value ranges as XML-serializable data classes. Four classes wrap
 * a string array (separate scan modes, resolutions, binding margin positions, background removal
 * types) and share the same Add, RemoveAt, Clone, Equals and string ArraySize members.
 * CustomSizeMax, Left and Bottom each hold a pair of strings, and OriginalsSetting wraps one
 * SettingDetails object. Every class clones into a fresh instance and compares with an Equals
 * overload in which two nulls match and one null does not. The list classes never resize in place:
 * each change builds a new array and stores it in the field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 分離読込対応モードリスト
    /// </summary>
    public class SeparateScanModeList
    {
        /// <summary>
        /// 分離読込対応モード
        /// </summary>
        private string[] m_SeparateScanMode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SeparateScanModeList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public SeparateScanModeList Clone()
        {
            // Copies element by element into a new array of the same length; the strings are
            // shared, which is fine because they are immutable, and a null array stays null. After
            // this, adding to or removing from either object leaves the other unchanged.
            SeparateScanModeList instance = new SeparateScanModeList();
            if (this.m_SeparateScanMode != null)
            {
                instance.SeparateScanMode = new string[this.m_SeparateScanMode.Length];
                for (int i = 0; i < this.m_SeparateScanMode.Length; i++)
                {
                    instance.SeparateScanMode[i] = this.m_SeparateScanMode[i];
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(SeparateScanModeList obj)
        {
            // Null and empty differ here. A list that never got an item has a null array, while
            // one whose only item was removed has a zero-length array, and Equals returns false
            // between them.
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                if (this.m_SeparateScanMode == null && obj.SeparateScanMode != null ||
                    this.m_SeparateScanMode != null && obj.SeparateScanMode == null)
                {
                    return false;
                }
                if (this.m_SeparateScanMode != null && obj.SeparateScanMode != null)
                {
                    // Lengths are compared first so the loop can index obj's array safely.
                    // Elements are then compared in order with ordinal string equality, so
                    // ["A","B"] against ["A","b"] fails at index 1.
                    if (this.m_SeparateScanMode.Length != obj.SeparateScanMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_SeparateScanMode.Length; i++)
                    {
                        if (this.m_SeparateScanMode[i] == null && obj.SeparateScanMode[i] != null ||
                            this.m_SeparateScanMode[i] != null && obj.SeparateScanMode[i] == null)
                        {
                            return false;
                        }
                        if (this.m_SeparateScanMode[i] != null && obj.SeparateScanMode[i] != null &&
                            !obj.SeparateScanMode[i].Equals(this.m_SeparateScanMode[i]))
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
        /// 分離読込対応モードを配列へ追加します。
        /// </summary>
        /// <param name="target">分離読込対応モード</param>
        /// <returns>配列位置</returns>
        public int Add(string target)
        {
            // Unlike MustControlList.Add, nothing is cloned and target may be null: a null string
            // is stored as a null element and still counts toward the length.
            if (this.m_SeparateScanMode == null)
            {
                this.m_SeparateScanMode = new string[0];
            }
            // Skipping null elements in the copy changes nothing, because a new string array is
            // already filled with null.
            string[] tmp = new string[this.m_SeparateScanMode.Length + 1];
            for (int i = 0; i < this.m_SeparateScanMode.Length; i++)
            {
                if (this.m_SeparateScanMode[i] != null)
                {
                    tmp[i] = this.m_SeparateScanMode[i];
                }
            }
            tmp[this.m_SeparateScanMode.Length] = target;
            this.m_SeparateScanMode = tmp;
            // Returns the index of the appended item, which is the old length: adding to a list of
            // 3 returns 3.
            return this.m_SeparateScanMode.Length - 1;
        }

        /// <summary>
        /// 分離読込対応モードから削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            // A null list or an index outside 0..Length-1 returns with no change and no exception;
            // only ArraySize shows whether anything was removed.
            if (this.m_SeparateScanMode == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_SeparateScanMode.Length)
            {
                return;
            }
            // pos advances for every kept element, null or not, so order is kept: removing index 0
            // from ["A","B"] leaves ["B"].
            int pos = 0;
            string[] tmp = new string[this.m_SeparateScanMode.Length - 1];
            for (int i = 0; i < this.m_SeparateScanMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_SeparateScanMode[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_SeparateScanMode[i];
                    }
                    pos++;
                }
            }
            this.m_SeparateScanMode = tmp;
        }

        ///<summary>
        ///SeparateScanModeList要素数
        ///</summary>
        public string ArraySize
        {
            // The count as a decimal string; "0" both when the array is null and when it is empty.
            get
            {
                if (this.m_SeparateScanMode == null)
                {
                    return "0";
                }
                return this.m_SeparateScanMode.Length.ToString();
            }
            // The value is ignored. The setter exists so that XmlSerializer, which only handles
            // public properties with both get and set, writes ArraySize out; the count is always
            // taken from the array.
            set
            {
            }
        }

        ///<summary>
        ///SeparateScanModeList実体
        ///</summary>
        [XmlElement("SeparateScanMode")]
        public string[] SeparateScanMode
        {
            // [XmlElement] writes each string as a repeated SeparateScanMode element with no
            // wrapper. The setter keeps the caller's array reference, and later Add or RemoveAt
            // calls swap in new arrays without touching it.
            get { return this.m_SeparateScanMode; }
            set { this.m_SeparateScanMode = value; }
        }
    }


    /// <summary>
    /// 解像度リスト
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// 解像度
        /// </summary>
        private string[] m_Resolution;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResolutionList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ResolutionList Clone()
        {
            // Same copying scheme as SeparateScanModeList.Clone: a new array of the same length
            // that shares the immutable strings.
            ResolutionList instance = new ResolutionList();
            if (this.m_Resolution != null)
            {
                instance.Resolution = new string[this.m_Resolution.Length];
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    instance.Resolution[i] = this.m_Resolution[i];
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(ResolutionList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // Element order matters: ["200","300"] and ["300","200"] have equal lengths but
                // differ at index 0, so the result is false.
                if (this.m_Resolution == null && obj.Resolution != null ||
                    this.m_Resolution != null && obj.Resolution == null)
                {
                    return false;
                }
                if (this.m_Resolution != null && obj.Resolution != null)
                {
                    if (this.m_Resolution.Length != obj.Resolution.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_Resolution.Length; i++)
                    {
                        if (this.m_Resolution[i] == null && obj.Resolution[i] != null ||
                            this.m_Resolution[i] != null && obj.Resolution[i] == null)
                        {
                            return false;
                        }
                        // Values are matched as text by ordinal equality, so "0300" and "300" are
                        // different.
                        if (this.m_Resolution[i] != null && obj.Resolution[i] != null &&
                            !obj.Resolution[i].Equals(this.m_Resolution[i]))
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
        /// 解像度を配列へ追加します。
        /// </summary>
        /// <param name="target">解像度</param>
        /// <returns>配列位置</returns>
        public int Add(string target)
        {
            // The first Add on a null list starts from an empty array, so it returns 0 and
            // ArraySize becomes "1".
            if (this.m_Resolution == null)
            {
                this.m_Resolution = new string[0];
            }
            // Each call allocates Length+1 slots and copies everything, so adding n items one at a
            // time copies about n*n/2 elements in total.
            string[] tmp = new string[this.m_Resolution.Length + 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (this.m_Resolution[i] != null)
                {
                    tmp[i] = this.m_Resolution[i];
                }
            }
            tmp[this.m_Resolution.Length] = target;
            this.m_Resolution = tmp;
            return this.m_Resolution.Length - 1;
        }

        /// <summary>
        /// 解像度から削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            // Ignored when there is no array or the index is out of range; target is a position,
            // not a value to search for.
            if (this.m_Resolution == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_Resolution.Length)
            {
                return;
            }
            int pos = 0;
            // The new array is one shorter; with Length 1 it has length 0, which leaves an empty
            // list rather than null.
            string[] tmp = new string[this.m_Resolution.Length - 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (target != i)
                {
                    // Exactly one in-range index is skipped, so pos stays below tmp.Length for
                    // every kept element; a null element leaves its shifted slot null.
                    if (this.m_Resolution[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_Resolution[i];
                    }
                    pos++;
                }
            }
            this.m_Resolution = tmp;
        }

        ///<summary>
        ///ResolutionList要素数
        ///</summary>
        public string ArraySize
        {
            // Text form of the length, for example "3" for three resolutions, or "0" with no
            // array.
            get
            {
                if (this.m_Resolution == null)
                {
                    return "0";
                }
                return this.m_Resolution.Length.ToString();
            }
            // The setter discards the value, so the count cannot be changed apart from the array.
            set
            {
            }
        }

        ///<summary>
        ///ResolutionList実体
        ///</summary>
        [XmlElement("Resolution")]
        public string[] Resolution
        {
            // Serialized as repeated Resolution elements. The getter returns the live array, so
            // writing into one of its slots changes this list directly.
            get { return this.m_Resolution; }
            set { this.m_Resolution = value; }
        }
    }


    /// <summary>
    /// 原稿種類の選択肢
    /// </summary>
    public class OriginalsSetting
    {
        /// <summary>
        /// 原稿種類の選択肢機能の設定一覧
        /// </summary>
        private SettingDetails m_SettingDetails;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OriginalsSetting()
        {
            // SettingDetails starts null, and Clone and Equals both accept that.
            this.m_SettingDetails = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public OriginalsSetting Clone()
        {
            // The nested SettingDetails is copied through its own Clone; a null stays null.
            OriginalsSetting instance = new OriginalsSetting();
            if (this.m_SettingDetails != null)
            {
                instance.SettingDetails = this.m_SettingDetails.Clone();
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(OriginalsSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Two nulls are equal and one null is unequal; otherwise SettingDetails' own Equals
            // decides, called on obj's value.
            if (this.m_SettingDetails == null && obj.SettingDetails != null ||
                this.m_SettingDetails != null && obj.SettingDetails == null)
            {
                return false;
            }
            if (this.m_SettingDetails != null && obj.SettingDetails != null &&
                !obj.SettingDetails.Equals(this.m_SettingDetails))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///SettingDetails
        ///</summary>
        public SettingDetails SettingDetails
        {
            get { return this.m_SettingDetails; }
            set { this.m_SettingDetails = value; }
        }
    }


    /// <summary>
    /// とじしろ位置リスト
    /// </summary>
    public class DirectionList
    {
        /// <summary>
        /// とじしろ位置
        /// </summary>
        private string[] m_Direction;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public DirectionList Clone()
        {
            // Element-wise copy into a new array of equal length; a null array stays null.
            DirectionList instance = new DirectionList();
            if (this.m_Direction != null)
            {
                instance.Direction = new string[this.m_Direction.Length];
                for (int i = 0; i < this.m_Direction.Length; i++)
                {
                    instance.Direction[i] = this.m_Direction[i];
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(DirectionList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                if (this.m_Direction == null && obj.Direction != null ||
                    this.m_Direction != null && obj.Direction == null)
                {
                    return false;
                }
                // Once both sides are set, the arrays must have equal length and equal strings at
                // every index; two empty arrays are equal.
                if (this.m_Direction != null && obj.Direction != null)
                {
                    if (this.m_Direction.Length != obj.Direction.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_Direction.Length; i++)
                    {
                        if (this.m_Direction[i] == null && obj.Direction[i] != null ||
                            this.m_Direction[i] != null && obj.Direction[i] == null)
                        {
                            return false;
                        }
                        if (this.m_Direction[i] != null && obj.Direction[i] != null &&
                            !obj.Direction[i].Equals(this.m_Direction[i]))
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
        /// とじしろ位置を配列へ追加します。
        /// </summary>
        /// <param name="target">とじしろ位置</param>
        /// <returns>配列位置</returns>
        public int Add(string target)
        {
            // A null array becomes empty before growing, so Add works on a fresh instance without
            // any setup.
            if (this.m_Direction == null)
            {
                this.m_Direction = new string[0];
            }
            string[] tmp = new string[this.m_Direction.Length + 1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (this.m_Direction[i] != null)
                {
                    tmp[i] = this.m_Direction[i];
                }
            }
            // The new item always goes at the end. There is no insert at a position and no
            // duplicate check, so adding the same direction twice stores it twice.
            tmp[this.m_Direction.Length] = target;
            this.m_Direction = tmp;
            // Returns the new last index.
            return this.m_Direction.Length - 1;
        }

        /// <summary>
        /// とじしろ位置から削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            if (this.m_Direction == null)
            {
                return;
            }
            // An invalid index such as -1 or Length leaves the list as it was.
            if (target < 0 || target >= this.m_Direction.Length)
            {
                return;
            }
            int pos = 0;
            string[] tmp = new string[this.m_Direction.Length - 1];
            // Removing index 2 from ["a","b","c","d"]: a goes to 0, b to 1, c is skipped, d goes
            // to 2, giving ["a","b","d"].
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_Direction[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_Direction[i];
                    }
                    pos++;
                }
            }
            this.m_Direction = tmp;
        }

        ///<summary>
        ///DirectionList要素数
        ///</summary>
        public string ArraySize
        {
            // The element count as a string, "0" for a null array.
            get
            {
                if (this.m_Direction == null)
                {
                    return "0";
                }
                return this.m_Direction.Length.ToString();
            }
            // The setter discards the value; the count follows the array.
            set
            {
            }
        }

        ///<summary>
        ///DirectionList実体
        ///</summary>
        [XmlElement("Direction")]
        public string[] Direction
        {
            // Each string is written as one Direction element directly under the parent.
            get { return this.m_Direction; }
            set { this.m_Direction = value; }
        }
    }


    /// <summary>
    /// カスタムサイズでのスキャンエリアの最大値
    /// </summary>
    public class CustomSizeMax
    {
        /// <summary>
        /// X方向の最大値
        /// </summary>
        private string m_X;
        /// <summary>
        /// Y方向の最大値
        /// </summary>
        private string m_Y;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomSizeMax()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public CustomSizeMax Clone()
        {
            // X and Y are strings, so copying the references is enough; reassigning a property on
            // either object afterward does not affect the other.
            CustomSizeMax instance = new CustomSizeMax();
            instance.X = this.m_X;
            instance.Y = this.m_Y;
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(CustomSizeMax obj)
        {
            if (obj == null)
            {
                return false;
            }
            // X and Y are compared as text, not as numbers, so "10" and "10.0" are unequal.
            if (this.m_X == null && obj.X != null ||
                this.m_X != null && obj.X == null)
            {
                return false;
            }
            if (this.m_X != null && obj.X != null &&
                !obj.X.Equals(this.m_X))
            {
                return false;
            }
            if (this.m_Y == null && obj.Y != null ||
                this.m_Y != null && obj.Y == null)
            {
                return false;
            }
            if (this.m_Y != null && obj.Y != null &&
                !obj.Y.Equals(this.m_Y))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///X方向の最大値
        ///</summary>
        public string X
        {
            get { return this.m_X; }
            set { this.m_X = value; }
        }

        ///<summary>
        ///Y方向の最大値
        ///</summary>
        public string Y
        {
            get { return this.m_Y; }
            set { this.m_Y = value; }
        }
    }


    /// <summary>
    /// X軸方向の書き出し位置に指定できる最小/最大値
    /// </summary>
    public class Left
    {
        /// <summary>
        /// 最小値
        /// </summary>
        private string m_MIN;
        /// <summary>
        /// 最大値
        /// </summary>
        private string m_MAX;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Left()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public Left Clone()
        {
            // MIN and MAX are plain strings, stored and copied exactly as given without being
            // parsed.
            Left instance = new Left();
            instance.MIN = this.m_MIN;
            instance.MAX = this.m_MAX;
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(Left obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Same two-step null-then-value check, done for MIN and then MAX; the first mismatch
            // returns false.
            if (this.m_MIN == null && obj.MIN != null ||
                this.m_MIN != null && obj.MIN == null)
            {
                return false;
            }
            if (this.m_MIN != null && obj.MIN != null &&
                !obj.MIN.Equals(this.m_MIN))
            {
                return false;
            }
            if (this.m_MAX == null && obj.MAX != null ||
                this.m_MAX != null && obj.MAX == null)
            {
                return false;
            }
            if (this.m_MAX != null && obj.MAX != null &&
                !obj.MAX.Equals(this.m_MAX))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///最小値
        ///</summary>
        public string MIN
        {
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        ///<summary>
        ///最大値
        ///</summary>
        public string MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }
    }


    /// <summary>
    /// Y軸方向の書き出し位置に指定できる最小/最大値
    /// </summary>
    public class Bottom
    {
        /// <summary>
        /// 最小値
        /// </summary>
        private string m_MIN;
        /// <summary>
        /// 最大値
        /// </summary>
        private string m_MAX;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Bottom()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public Bottom Clone()
        {
            // Same shape as Left: copies the two string bounds.
            Bottom instance = new Bottom();
            instance.MIN = this.m_MIN;
            instance.MAX = this.m_MAX;
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(Bottom obj)
        {
            if (obj == null)
            {
                return false;
            }
            // MIN and MAX are compared ordinally, and null on both sides counts as equal.
            if (this.m_MIN == null && obj.MIN != null ||
                this.m_MIN != null && obj.MIN == null)
            {
                return false;
            }
            if (this.m_MIN != null && obj.MIN != null &&
                !obj.MIN.Equals(this.m_MIN))
            {
                return false;
            }
            if (this.m_MAX == null && obj.MAX != null ||
                this.m_MAX != null && obj.MAX == null)
            {
                return false;
            }
            if (this.m_MAX != null && obj.MAX != null &&
                !obj.MAX.Equals(this.m_MAX))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///最小値
        ///</summary>
        public string MIN
        {
            get { return this.m_MIN; }
            set { this.m_MIN = value; }
        }

        ///<summary>
        ///最大値
        ///</summary>
        public string MAX
        {
            get { return this.m_MAX; }
            set { this.m_MAX = value; }
        }
    }



    /// <summary>
    /// サポート対象となる背景除去タイプリスト
    /// </summary>
    public class BackgroundRemovalTypeList
    {
        /// <summary>
        /// 背景除去タイプ
        /// </summary>
        private string[] m_BackgroundRemovalType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalTypeList()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public BackgroundRemovalTypeList Clone()
        {
            // A new array holding the same immutable strings; a null array stays null.
            BackgroundRemovalTypeList instance = new BackgroundRemovalTypeList();
            if (this.m_BackgroundRemovalType != null)
            {
                instance.BackgroundRemovalType = new string[this.m_BackgroundRemovalType.Length];
                for (int i = 0; i < this.m_BackgroundRemovalType.Length; i++)
                {
                    instance.BackgroundRemovalType[i] = this.m_BackgroundRemovalType[i];
                }
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(BackgroundRemovalTypeList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj != null)
            {
                // A null array and an empty one are different here.
                if (this.m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null ||
                    this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null)
                {
                    return false;
                }
                if (this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null)
                {
                    if (this.m_BackgroundRemovalType.Length != obj.BackgroundRemovalType.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < this.m_BackgroundRemovalType.Length; i++)
                    {
                        if (this.m_BackgroundRemovalType[i] == null && obj.BackgroundRemovalType[i] != null ||
                            this.m_BackgroundRemovalType[i] != null && obj.BackgroundRemovalType[i] == null)
                        {
                            return false;
                        }
                        if (this.m_BackgroundRemovalType[i] != null && obj.BackgroundRemovalType[i] != null &&
                            !obj.BackgroundRemovalType[i].Equals(this.m_BackgroundRemovalType[i]))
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
        /// 背景除去タイプを配列へ追加します。
        /// </summary>
        /// <param name="target">背景除去タイプ</param>
        /// <returns>配列位置</returns>
        public int Add(string target)
        {
            if (this.m_BackgroundRemovalType == null)
            {
                this.m_BackgroundRemovalType = new string[0];
            }
            // Existing values are copied, not cloned, into an array one longer, and target, which
            // may be null, goes in the last slot.
            string[] tmp = new string[this.m_BackgroundRemovalType.Length + 1];
            for (int i = 0; i < this.m_BackgroundRemovalType.Length; i++)
            {
                if (this.m_BackgroundRemovalType[i] != null)
                {
                    tmp[i] = this.m_BackgroundRemovalType[i];
                }
            }
            tmp[this.m_BackgroundRemovalType.Length] = target;
            this.m_BackgroundRemovalType = tmp;
            // The return value equals the old length.
            return this.m_BackgroundRemovalType.Length - 1;
        }

        /// <summary>
        /// 背景除去タイプから削除します。
        /// </summary>
        /// <param name="target">配列位置</param>
        public void RemoveAt(int target)
        {
            if (this.m_BackgroundRemovalType == null)
            {
                return;
            }
            // Out-of-range indexes and a null array return silently.
            if (target < 0 || target >= this.m_BackgroundRemovalType.Length)
            {
                return;
            }
            // pos counts the kept elements, so after the loop it equals the new length, Length-1.
            int pos = 0;
            string[] tmp = new string[this.m_BackgroundRemovalType.Length - 1];
            for (int i = 0; i < this.m_BackgroundRemovalType.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_BackgroundRemovalType[i] != null && pos < tmp.Length)
                    {
                        tmp[pos] = this.m_BackgroundRemovalType[i];
                    }
                    pos++;
                }
            }
            // The field now points to the shorter array. The old array is left as it was, so a
            // reference taken earlier from BackgroundRemovalType still shows the removed value.
            this.m_BackgroundRemovalType = tmp;
        }

        ///<summary>
        ///BackgroundRemovalTypeList要素数
        ///</summary>
        public string ArraySize
        {
            get
            {
                if (this.m_BackgroundRemovalType == null)
                {
                    return "0";
                }
                // The count as text.
                return this.m_BackgroundRemovalType.Length.ToString();
            }
            // The value is ignored; the count comes from the array.
            set
            {
            }
        }

        ///<summary>
        ///BackgroundRemovalTypeList実体
        ///</summary>
        [XmlElement("BackgroundRemovalType")]
        public string[] BackgroundRemovalType
        {
            // Each string is written as its own BackgroundRemovalType element.
            get { return this.m_BackgroundRemovalType; }
            set { this.m_BackgroundRemovalType = value; }
        }
    }
}
