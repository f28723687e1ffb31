/*
 * PhotoSizeList and DuplexModeList each keep a string array and are built the same way. Neither
 * grows its array in place: Add and RemoveAt allocate a new array and copy the kept strings into
 * it. Equals compares the length and then each slot in order. The items are plain strings, so
 * copying shares the string references, and Add stores the given string itself, null included.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanFunctionInformationNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// PhotoSizeListNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PhotoSizeList
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// PhotoSize
		/// </summary>
        private string[] m_PhotoSize;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public PhotoSizeList()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public PhotoSizeList Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            PhotoSizeList objReturn = new PhotoSizeList();

            // A null array stays null in the copy, which keeps the clone equal to its source.
            if (m_PhotoSize != null)
            	{
				// The clone gets its own array, so replacing a slot in one list leaves the other
				// unchanged.
				objReturn.PhotoSize = new string[m_PhotoSize.Length];
				for ( int i = 0 ; i < m_PhotoSize.Length ; i++ )
					{
                    // Null entries are copied as null. Strings need no cloning because they cannot
                    // change.
                    objReturn.PhotoSize[i] = m_PhotoSize[i];
                    }
				}
			return objReturn;
            }
        /// <summary>
        /// 比較
		/// 免責：いくつかの場合で値の同一性が考慮できていない場合があります。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>一致する場合はtrue</returns>
        #region 免責
        #endregion
        public bool Equals(PhotoSizeList obj)
            {
            int i;
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                if (obj != null)
                    {
                    // A null array and a zero-length array are not equal.
                    if ((m_PhotoSize == null) && (obj.PhotoSize != null) || (m_PhotoSize != null) && (obj.PhotoSize == null)) return false;
                    if ((m_PhotoSize != null) && (obj.PhotoSize != null))
	                    {
						// Different counts return false before any item is compared, for example 2
						// items against 3.
						if (m_PhotoSize.Length != obj.PhotoSize.Length) return false;
	                    for ( i = 0; i < m_PhotoSize.Length ; i++ )
	                        {
                    	    // Positions are compared pairwise, so ["x", "y"] and ["y", "x"] are
                    	    // not equal.
                    	    if ((m_PhotoSize[i] == null) && (obj.PhotoSize[i] != null) || (m_PhotoSize[i] != null) && (obj.PhotoSize[i] == null)) return false;
	                    	if ((m_PhotoSize[i] != null) && (obj.PhotoSize[i] != null) && (!obj.PhotoSize[i].Equals(m_PhotoSize[i]))) return false;
		                    }
						}
					}
				else
					{
					// 引数がnullだったので、戻り値にfalse
					return false;
					}
				}
			else
				{
				// 引数がnullだったので、戻り値にfalse
				return false;
				}
           	return true;
            }
        /// <summary>
        /// アイテム追加
        /// </summary>
        /// <returns>追加したインデックス</returns>
        public int Add( string target )
            {
            if (m_PhotoSize == null)
                {
                m_PhotoSize = new string[0];
                }
            // Each call builds a new array one slot longer and copies every existing entry into
            // it.
            string[] objWork = new string[m_PhotoSize.Length + 1];
            for (int i = 0; i < m_PhotoSize.Length; i++)
                {
                // Null entries need no copy, because the new array already holds null at that
                // index.
                if (m_PhotoSize[i] != null)
                    {
                    objWork[i] = m_PhotoSize[i];
	                }
                }
            // The string is stored as given and no Clone is called, so a null target is accepted
            // and stored as a null entry.
            objWork[m_PhotoSize.Length] = target;
            m_PhotoSize = objWork;
            // Returns the new item's index, for example 0 for the first Add on an empty list.
            return m_PhotoSize.Length - 1;
            }
        /// <summary>
        /// アイテム削除
        /// </summary>
        /// <param name="target">削除するインデックス。</param>
        /// <returns>なし</returns>
        public void RemoveAt( int target )
            {
            // Out-of-range input is ignored: a null array, a negative index or an index not below
            // the length returns with no change.
            if (m_PhotoSize == null)
                {
                return;
                }
            if (target < 0)
                {
                return;
                }
            if (target >= m_PhotoSize.Length)
                {
                return;
                }
            int j = 0;
            // The result is one slot shorter, so removing index 0 from ["x", "y"] leaves ["y"].
            string[] objWork = new string[m_PhotoSize.Length - 1];
            for (int i = 0; i < m_PhotoSize.Length; i ++)
                {
                if (target != i)
                    {
                    // A null entry is not copied, but its slot in the new array is already null.
                    if (m_PhotoSize[i] != null)
                        {
                        if (j < objWork.Length)
                            {
                            objWork[j] = m_PhotoSize[i];
                            }
			            }
                    // j counts every kept position, null or not, so later entries move down by
                    // exactly one.
                    j++;
		            }
	            }
            // Removing the last entry leaves an empty array, not null.
            m_PhotoSize = objWork;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// デバイスやアプリケーションが返す、フィールドのサイズ
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string ArraySize
			{
            // Values written here are discarded; the count follows the array alone.
            set
                {
                }
            get
                {
                if (m_PhotoSize == null)
					{
                    return "0";
					}
				// Null entries are counted too, so ["x", null] gives "2".
				return m_PhotoSize.Length.ToString();
				}
			}
        /// <summary>
        /// PhotoSize
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        [XmlElement("PhotoSize")]
        public string[] PhotoSize
			{
            // The caller's array is stored without copying, so later changes the caller makes to
            // it are visible here.
            set
                {
				m_PhotoSize = value;
				}
            get
                {
                return m_PhotoSize;
				}
			}
		#endregion
		}
    /// <summary>
    /// DuplexModeListNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class DuplexModeList
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// DuplexMode
		/// </summary>
        private string[] m_DuplexMode;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public DuplexModeList()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public DuplexModeList Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            DuplexModeList objReturn = new DuplexModeList();

            // Clone follows the same rules as in PhotoSizeList: null stays null, and otherwise the
            // clone gets a new array of equal length holding the same strings.
            if (m_DuplexMode != null)
            	{
				objReturn.DuplexMode = new string[m_DuplexMode.Length];
				for ( int i = 0 ; i < m_DuplexMode.Length ; i++ )
					{
                    objReturn.DuplexMode[i] = m_DuplexMode[i];
                    }
				}
			return objReturn;
            }
        /// <summary>
        /// 比較
		/// 免責：いくつかの場合で値の同一性が考慮できていない場合があります。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>一致する場合はtrue</returns>
        #region 免責
        #endregion
        public bool Equals(DuplexModeList obj)
            {
            int i;
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                if (obj != null)
                    {
                    // Null against an empty array counts as a mismatch.
                    if ((m_DuplexMode == null) && (obj.DuplexMode != null) || (m_DuplexMode != null) && (obj.DuplexMode == null)) return false;
                    if ((m_DuplexMode != null) && (obj.DuplexMode != null))
	                    {
						// The lengths must agree before the slot-by-slot loop runs.
						if (m_DuplexMode.Length != obj.DuplexMode.Length) return false;
	                    for ( i = 0; i < m_DuplexMode.Length ; i++ )
	                        {
                    	    if ((m_DuplexMode[i] == null) && (obj.DuplexMode[i] != null) || (m_DuplexMode[i] != null) && (obj.DuplexMode[i] == null)) return false;
	                    	// Each non-null pair must be equal by exact ordinal comparison.
	                    	if ((m_DuplexMode[i] != null) && (obj.DuplexMode[i] != null) && (!obj.DuplexMode[i].Equals(m_DuplexMode[i]))) return false;
		                    }
						}
					}
				else
					{
					// 引数がnullだったので、戻り値にfalse
					return false;
					}
				}
			else
				{
				// 引数がnullだったので、戻り値にfalse
				return false;
				}
           	return true;
            }
        /// <summary>
        /// アイテム追加
        /// </summary>
        /// <returns>追加したインデックス</returns>
        public int Add( string target )
            {
            if (m_DuplexMode == null)
                {
                m_DuplexMode = new string[0];
                }
            // Each Add rebuilds the array one slot longer, copying every existing entry.
            string[] objWork = new string[m_DuplexMode.Length + 1];
            for (int i = 0; i < m_DuplexMode.Length; i++)
                {
                if (m_DuplexMode[i] != null)
                    {
                    objWork[i] = m_DuplexMode[i];
	                }
                }
            // The new string goes in the last slot as given, and null is allowed.
            objWork[m_DuplexMode.Length] = target;
            m_DuplexMode = objWork;
            // Returns the index of the appended entry, which is one less than the new length.
            return m_DuplexMode.Length - 1;
            }
        /// <summary>
        /// アイテム削除
        /// </summary>
        /// <param name="target">削除するインデックス。</param>
        /// <returns>なし</returns>
        public void RemoveAt( int target )
            {
            // With an invalid index or a missing array, the method returns quietly with nothing
            // removed.
            if (m_DuplexMode == null)
                {
                return;
                }
            if (target < 0)
                {
                return;
                }
            if (target >= m_DuplexMode.Length)
                {
                return;
                }
            int j = 0;
            // Removing index 1 from ["x", "y", "z"] yields ["x", "z"].
            string[] objWork = new string[m_DuplexMode.Length - 1];
            for (int i = 0; i < m_DuplexMode.Length; i ++)
                {
                if (target != i)
                    {
                    if (m_DuplexMode[i] != null)
                        {
                        if (j < objWork.Length)
                            {
                            objWork[j] = m_DuplexMode[i];
                            }
			            }
                    // Advancing j for null entries too keeps later entries in their relative
                    // order.
                    j++;
		            }
	            }
            m_DuplexMode = objWork;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// デバイスやアプリケーションが返す、フィールドのサイズ
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string ArraySize
			{
            // The setter ignores its value.
            set
                {
                }
            get
                {
                if (m_DuplexMode == null)
					{
                    return "0";
					}
				// The length is returned as a decimal string; "0" comes either from the null check
				// or from an empty array.
				return m_DuplexMode.Length.ToString();
				}
			}
        /// <summary>
        /// DuplexMode
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        [XmlElement("DuplexMode")]
        public string[] DuplexMode
			{
            // The array is taken as is, and no copy is made.
            set
                {
				m_DuplexMode = value;
				}
            get
                {
                return m_DuplexMode;
				}
			}
		#endregion
		}
}
