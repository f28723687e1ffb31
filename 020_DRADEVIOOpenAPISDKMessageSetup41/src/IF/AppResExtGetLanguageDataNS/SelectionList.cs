/*
 * Keeps an ordered array of Selection entries that stays null until the first Add or assignment.
 * Add and RemoveAt never edit the array in place: each builds a new array, clones every surviving
 * entry into it and swaps it in, so callers holding the old array keep seeing the old contents.
 * Clone deep-copies entry by entry, Equals compares length and then entries by position, and
 * ArraySize reports the current count as text.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup4_12Library;
    
    /// <summary>
    /// SelectionListNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class SelectionList
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// Selection
		/// </summary>
        private Selection[] m_Selection;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public SelectionList()
        	{
			// コレクションを扱っているプロパティ
			m_Selection = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public SelectionList Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            SelectionList objReturn = new SelectionList();

            // A null list stays null on the copy, and null slots stay null because the new array
            // starts with every slot empty.
            if (m_Selection != null)
            	{
				objReturn.Selection = new Selection[m_Selection.Length];
				for ( int i = 0 ; i < m_Selection.Length ; i++ )
					{
					if(m_Selection[i] != null)
						{
                    	objReturn.Selection[i] = m_Selection[i].Clone();
						}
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
        public bool Equals(SelectionList obj)
            {
            int i;
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                if (obj != null)
                    {
                    // A null array and an empty array are not equal: a list after RemoveAt of its
                    // only item holds a zero-length array and differs from a fresh list.
                    if ((m_Selection == null) && (obj.Selection != null) || (m_Selection != null) && (obj.Selection == null)) return false;
                    if ((m_Selection != null) && (obj.Selection != null))
	                    {
						// Entries are matched by index, so the same entries in another order
						// compare unequal.
						if (m_Selection.Length != obj.Selection.Length) return false;
	                    for ( i = 0; i < m_Selection.Length ; i++ )
	                        {
                    	    if ((m_Selection[i] == null) && (obj.Selection[i] != null) || (m_Selection[i] != null) && (obj.Selection[i] == null)) return false;
	                    	if ((m_Selection[i] != null) && (obj.Selection[i] != null) && (!obj.Selection[i].Equals(m_Selection[i]))) return false;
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
        public int Add( Selection target )
            {
            if (m_Selection == null)
                {
                m_Selection = new Selection[0];
                }
            // Every call copies the whole array. Example: with two entries the work array has
            // three slots, the old entries are cloned into slots 0 and 1, and the method returns
            // 2.
            Selection[] objWork = new Selection[m_Selection.Length + 1];
            for (int i = 0; i < m_Selection.Length; i++)
                {
                if (m_Selection[i] != null)
                    {
                    objWork[i] = m_Selection[i].Clone();
	                }
                }
            // The added entry is cloned too, so later changes to the caller's target do not reach
            // the list; target must not be null, since its Clone is called.
            objWork[m_Selection.Length] = target.Clone();
            m_Selection = objWork;
            return m_Selection.Length - 1;
            }
        /// <summary>
        /// アイテム削除
        /// </summary>
        /// <param name="target">削除するインデックス。</param>
        /// <returns>なし</returns>
        public void RemoveAt( int target )
            {
            // A null array, or an index outside 0 to Length-1, is ignored without an error.
            if (m_Selection == null)
                {
                return;
                }
            if (target < 0)
                {
                return;
                }
            if (target >= m_Selection.Length)
                {
                return;
                }
            // j is the next free slot in the shorter array. Example: removing index 1 from three
            // entries copies i=0 to j=0, skips i=1, and copies i=2 to j=1.
            int j = 0;
            Selection[] objWork = new Selection[m_Selection.Length - 1];
            for (int i = 0; i < m_Selection.Length; i ++)
                {
                if (target != i)
                    {
                    if (m_Selection[i] != null)
                        {
                        if (j < objWork.Length)
                            {
                            objWork[j] = m_Selection[i].Clone();
                            }
			            }
                    // j advances for every kept position, even a null slot, so null entries keep
                    // their relative place.
                    j++;
		            }
	            }
            m_Selection = objWork;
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
            // The setter discards its value; the count always comes from the array, for example
            // "3" for three entries and "0" when the array is null.
            set
                {
                }
            get
                {
                if (m_Selection == null)
					{
                    return "0";
					}
				return m_Selection.Length.ToString();
				}
			}
        /// <summary>
        /// Selection
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        [XmlElement("Selection")]
        public Selection[] Selection
			{
            set
                {
				// The assigned array is stored as is, not copied, so the caller and this list
				// share it until the next Add or RemoveAt replaces it.
				m_Selection = value;
				}
            get
                {
                return m_Selection;
				}
			}
		#endregion
		}
}
