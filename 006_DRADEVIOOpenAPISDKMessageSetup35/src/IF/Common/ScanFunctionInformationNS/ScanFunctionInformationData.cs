/*
 * Holds three pieces of scan capability data: a list of direction strings, a maximum custom size
 * as X and Y strings, and a list of colour mode strings. Both list classes keep a plain string
 * array. Add and RemoveAt replace that array with a new one on each change. ArraySize reports the
 * count as a string for XML output, and an XmlElement attribute writes each value as a repeated
 * element. Clone copies each array into a new array of the same length. The typed Equals compares
 * lengths first and then each string ordinally, position by position, so order matters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 方向リスト
    /// </summary>
    public class DirectionList
    {
        /// <summary>
        /// Stays null until the first Add or assignment. Add treats null as empty, while Equals
        /// treats a null array and an empty array as different.
        /// </summary>
        private String[] m_Direction;

        /// <summary>デフォルトコンストラクタ。</summary>
        public DirectionList()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public DirectionList Clone()
        {
            var _DirectionList = new DirectionList();
            // A null array stays null in the copy. Otherwise a new array is made, so Add or
            // RemoveAt on the copy leaves the source untouched. The strings themselves are shared,
            // which is enough because they are immutable.
            if(this.m_Direction != null)
            {
	            _DirectionList.Direction = new String[this.m_Direction.Length];
	            for (int i = 0; i < this.m_Direction.Length; i++)
	            {
                    _DirectionList.Direction[i] = this.m_Direction[i];
	            }
            }
            return _DirectionList;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(DirectionList obj)
        {
            if (obj != null)
            {
				if (obj != null)
				{
                    // A mismatch when exactly one side is null. When both are null, the method
                    // goes on to return true.
                    if (this.m_Direction == null && obj.Direction != null || this.m_Direction != null && obj.Direction == null)
                    {
                        return false;
                    }
					else if (this.m_Direction != null && obj.Direction != null)
					{
                        // Different lengths end the comparison early and also keep
                        // obj.Direction[i] in range in the loop below.
                        if (this.m_Direction.Length != obj.Direction.Length)
                        {
	                        return false;
                        }
                        for (int i = 0; i < this.m_Direction.Length; i++)
                        {
                            // Order matters, so ["Up", "Left"] and ["Left", "Up"] are unequal.
                            // Null entries must line up, and non-null entries are compared
                            // ordinally, so case differences count.
                            if (this.m_Direction[i] == null && obj.Direction[i] != null || this.m_Direction[i] != null && obj.Direction[i] == null)
                            {
	                            return false;
                            }
							if (this.m_Direction[i] != null && obj.Direction[i] != null && !obj.Direction[i].Equals(this.m_Direction[i]))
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
        /// <summary>方向を追加します。</summary>
        /// <param name="target">方向。</param>
        /// <returns>追加した位置のインデックス。</returns>
        public int Add(String target)
        {
            // A null array starts as empty, so the first Add returns 0.
            if(this.m_Direction == null)
            {
                this.m_Direction = new String[0];
            }
            // Each call allocates a new array one longer and copies every entry, so n calls cost
            // time proportional to n squared in total. There is no duplicate check: adding the
            // same value twice stores it twice.
            String[] newArray = new String[this.m_Direction.Length+1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (this.m_Direction[i] != null)
                {
                    newArray[i] = this.m_Direction[i];
                }
            }
            // A null target is accepted and stored as a null entry, because no method is called on
            // it.
            newArray[this.m_Direction.Length] = target;
            this.m_Direction = newArray;
            // For example, with three entries the new value lands at index 3, and the method
            // returns 3.
            return this.m_Direction.Length - 1;
        }

        /// <summary>方向を削除します。</summary>
        /// <param name="target">削除する位置のインデックス。</param>
        public void RemoveAt(int target)
        {
            // Does nothing on a null array or on an index outside 0..Length-1.
            if(this.m_Direction == null)
            {
                return;
            }
            if(target < 0 || target >= this.m_Direction.Length)
            {
                return;
            }
            int newArraySize = 0;
            // Removing the only entry leaves an empty array rather than null. ArraySize then
            // reports "0", while Equals still tells it apart from a null list.
            String[] newArray = new String[this.m_Direction.Length-1];
            for (int i = 0; i < this.m_Direction.Length; i++)
            {
                if (target != i)
                {
                    // For example, removing index 0 from [a, b, c] yields [b, c]. The counter
                    // advances even when an entry is null, so null slots keep their position among
                    // the remaining entries.
                    if (this.m_Direction[i] != null && newArraySize < newArray.Length)
                    {
                        newArray[newArraySize] = this.m_Direction[i];
                    }
                    newArraySize++;
                }
            }
            this.m_Direction = newArray;
        }

        /// <summary>方向リストの配列の大きさを取得、設定します。</summary>
        public string ArraySize
        {
            // Computed on each read, never stored; null gives "0".
            get
            {
                if (this.m_Direction == null)
                {
	                return "0";
                }
                else
                {
                    return this.m_Direction.Length.ToString();
                }
            }
            // XmlSerializer serializes only public read/write properties, so this setter exists to
            // make ArraySize appear in the output. A value read back from XML is ignored.
            set
            {
                // Do Nothing
            }
        }

        /// <summary>方向リストを取得、設定します。</summary>
        [XmlElement("Direction")]
        public string[] Direction
        {
            get
            {
                return m_Direction;
            }
            set
            {
                this.m_Direction = value;
            }
        }
    }

    /// <summary>
    /// カスタムサイズ最大値
    /// </summary>
    public class CustomSizeMax
    {
        /// <summary>
        /// Width and height are held as strings; this class does no numeric parsing and no range
        /// check.
        /// </summary>
        private String m_X;
        private String m_Y;

        /// <summary>デフォルトコンストラクタ。</summary>
        public CustomSizeMax()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public CustomSizeMax Clone()
        {
            // Both members are strings, so copying the references gives an independent copy.
            var _CustomSizeMax = new CustomSizeMax();
            _CustomSizeMax.X = this.m_X;
            _CustomSizeMax.Y = this.m_Y;
            return _CustomSizeMax;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(CustomSizeMax obj)
        {
            // Compares X, then Y, ordinally. A null argument gives false, and two null members
            // count as equal. Because the values are strings, "10" and "010" are unequal.
            if (obj != null)
            {
				if (this.m_X == null && obj.X != null || this.m_X != null && obj.X == null)
				{
 					 return false;
				}
				if (this.m_X != null && obj.X != null && !obj.X.Equals(this.m_X))
				{
 					 return false;
				}
				if (this.m_Y == null && obj.Y != null || this.m_Y != null && obj.Y == null)
				{
 					 return false;
				}
				if (this.m_Y != null && obj.Y != null && !obj.Y.Equals(this.m_Y))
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

        /// <summary>横幅を取得、設定します。</summary>
        public String X
        {
            get
            {
                return m_X;
            }
            set
            {
                this.m_X = value;
            }
        }

        /// <summary>縦幅を取得、設定します。</summary>
        public String Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }

    /// <summary>
    /// カラーモードリスト
    /// </summary>
    public class ColorModeList
    {
        /// <summary>
        /// Follows the same array rules as DirectionList: null until the first Add or assignment,
        /// and Equals treats null and empty as different.
        /// </summary>
        private String[] m_ColorMode;

        /// <summary>デフォルトコンストラクタ。</summary>
        public ColorModeList()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public ColorModeList Clone()
        {
            var _ColorModeList = new ColorModeList();
            // A null array stays null in the copy. Otherwise a new array is built that holds the
            // same string references.
            if(this.m_ColorMode != null)
            {
	            _ColorModeList.ColorMode = new String[this.m_ColorMode.Length];
	            for (int i = 0; i < this.m_ColorMode.Length; i++)
	            {
                    _ColorModeList.ColorMode[i] = this.m_ColorMode[i];
	            }
            }
            return _ColorModeList;
        }

        /// <summary>
        /// メンバの値の等価性をチェック。
        /// </summary>
        /// <param name="obj">比較対象。</param>
        /// <returns>true:各メンバは等しい。 false:各メンバは等しくない。</returns>
        public bool Equals(ColorModeList obj)
        {
            if (obj != null)
            {
				if (obj != null)
				{
                    // Compares lengths, then each entry in order with ordinal comparison, so the
                    // order of the modes matters.
                    if (this.m_ColorMode == null && obj.ColorMode != null || this.m_ColorMode != null && obj.ColorMode == null)
                    {
                        return false;
                    }
					else if (this.m_ColorMode != null && obj.ColorMode != null)
					{
                        if (this.m_ColorMode.Length != obj.ColorMode.Length)
                        {
	                        return false;
                        }
                        for (int i = 0; i < this.m_ColorMode.Length; i++)
                        {
                            if (this.m_ColorMode[i] == null && obj.ColorMode[i] != null || this.m_ColorMode[i] != null && obj.ColorMode[i] == null)
                            {
	                            return false;
                            }
							if (this.m_ColorMode[i] != null && obj.ColorMode[i] != null && !obj.ColorMode[i].Equals(this.m_ColorMode[i]))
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
        /// <summary>カラーモードを追加します。</summary>
        /// <param name="target">カラーモード。</param>
        /// <returns>追加した位置のインデックス。</returns>
        public int Add(String target)
        {
            // Each call grows the array by one and returns the new last index, starting at 0 for a
            // null array. Duplicates and null values are stored as given.
            if(this.m_ColorMode == null)
            {
                this.m_ColorMode = new String[0];
            }
            String[] newArray = new String[this.m_ColorMode.Length+1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (this.m_ColorMode[i] != null)
                {
                    newArray[i] = this.m_ColorMode[i];
                }
            }
            newArray[this.m_ColorMode.Length] = target;
            this.m_ColorMode = newArray;
            return this.m_ColorMode.Length - 1;
        }

        /// <summary>カラーモードを削除します。</summary>
        /// <param name="target">削除する位置のインデックス。</param>
        public void RemoveAt(int target)
        {
            if(this.m_ColorMode == null)
            {
                return;
            }
            // An out-of-range index or a null array is silently ignored. Otherwise the entry is
            // dropped, and the later entries shift down by one.
            if(target < 0 || target >= this.m_ColorMode.Length)
            {
                return;
            }
            int newArraySize = 0;
            String[] newArray = new String[this.m_ColorMode.Length-1];
            for (int i = 0; i < this.m_ColorMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_ColorMode[i] != null && newArraySize < newArray.Length)
                    {
                        newArray[newArraySize] = this.m_ColorMode[i];
                    }
                    newArraySize++;
                }
            }
            this.m_ColorMode = newArray;
        }

        /// <summary>カラーモードリストの配列の大きさを取得、設定します。</summary>
        public string ArraySize
        {
            get
            {
                // Reports "0" for a null array; otherwise the current length.
                if (this.m_ColorMode == null)
                {
	                return "0";
                }
                else
                {
                    return this.m_ColorMode.Length.ToString();
                }
            }
            // The setter is kept only so XmlSerializer writes the property; incoming values are
            // ignored.
            set
            {
                // Do Nothing
            }
        }

        /// <summary>カラーモードリストを取得、設定します。</summary>
        [XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                this.m_ColorMode = value;
            }
        }
    }
}
