/*
 * Two data holders: ToggleControl keeps the names of a true button and a false button, and
 * LinkButtonList keeps an array of LinkButton items. LinkButtonList never grows its array in
 * place. Add and RemoveAt build a new array, fill it with clones of the kept items and then swap
 * it in, so references taken earlier through the LinkButton property still point at the old array.
 * ArraySize reports the current count as text.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageSetup3_5Library;
    
    /// <summary>
    /// ToggleControlNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class ToggleControl
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// TrueButtonName
		/// </summary>
        private string m_TrueButtonName;
		/// <summary>
		/// FalseButtonName
		/// </summary>
        private string m_FalseButtonName;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public ToggleControl()
        	{
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ToggleControl Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            ToggleControl objReturn = new ToggleControl();
            objReturn.TrueButtonName = this.m_TrueButtonName;
            objReturn.FalseButtonName = this.m_FalseButtonName;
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
        public bool Equals(ToggleControl obj)
            {
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                // 文字列
                if ((m_TrueButtonName == null) && (obj.TrueButtonName != null) || (m_TrueButtonName != null) && (obj.TrueButtonName == null)) return false;
                if ((m_TrueButtonName != null) && (obj.TrueButtonName != null) && (!obj.TrueButtonName.Equals(m_TrueButtonName))) return false;
                // 文字列
                if ((m_FalseButtonName == null) && (obj.FalseButtonName != null) || (m_FalseButtonName != null) && (obj.FalseButtonName == null)) return false;
                // TrueButtonName is checked before FalseButtonName. A mismatch in the first
                // returns false without looking at the second.
                if ((m_FalseButtonName != null) && (obj.FalseButtonName != null) && (!obj.FalseButtonName.Equals(m_FalseButtonName))) return false;
                }
            else
                {
                // 引数がnullだったので、戻り値にfalse
                return false;
                }
            // Two toggles named "On"/"Off" on both sides match. "On"/null against "On"/"" does not
            // match, because null and the empty string are kept apart.
            return true;
            }
		#endregion
		#region プロパティ
        /// <summary>
        /// TrueButtonName
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string TrueButtonName
			{
            set
                {
				m_TrueButtonName = value;
				}
            get
                {
                return m_TrueButtonName;
				}
			}
        /// <summary>
        /// FalseButtonName
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        public string FalseButtonName
			{
            set
                {
				m_FalseButtonName = value;
				}
            get
                {
                return m_FalseButtonName;
				}
			}
		#endregion
		}
    /// <summary>
    /// LinkButtonListNS クラス<br/>
    /// 属性情報クラス
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class LinkButtonList
	{
        #region log

		#endregion
        #region メンバ変数
        /// <summary>
		/// LinkButton
		/// </summary>
        private LinkButton[] m_LinkButton;
		#endregion
		#region メソッド
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks>
        /// 全てのプロパティの規定値を設定するメソッドです。
		/// Noneが設定されているものについては早期初期化を行わず、必要になった時点で初期処理を行います。
        /// </remarks>
        public LinkButtonList()
        	{
			// コレクションを扱っているプロパティ
			m_LinkButton = null;
			}
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public LinkButtonList Clone()
            {
            // 自クラスの新しいインスタンスを生成し、プロパティを全て複製する
            LinkButtonList objReturn = new LinkButtonList();

            // A null array stays null in the copy rather than becoming an empty array, so Equals
            // between the original and the clone still matches.
            if (m_LinkButton != null)
            	{
				// The copy gets a new array of equal length, so changing slots in one list never
				// touches the other.
				objReturn.LinkButton = new LinkButton[m_LinkButton.Length];
				for ( int i = 0 ; i < m_LinkButton.Length ; i++ )
					{
					// Null slots are left null, which keeps indexes aligned with the original.
					if(m_LinkButton[i] != null)
						{
                    	objReturn.LinkButton[i] = m_LinkButton[i].Clone();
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
        public bool Equals(LinkButtonList obj)
            {
            int i;
			// 引数がnullの場合はfalseを返却する
            if (obj != null)
                {
                if (obj != null)
                    {
                    // A null array and an empty array are treated as different: null against a
                    // zero-length array returns false.
                    if ((m_LinkButton == null) && (obj.LinkButton != null) || (m_LinkButton != null) && (obj.LinkButton == null)) return false;
                    if ((m_LinkButton != null) && (obj.LinkButton != null))
	                    {
						if (m_LinkButton.Length != obj.LinkButton.Length) return false;
	                    for ( i = 0; i < m_LinkButton.Length ; i++ )
	                        {
                    	    // Slots are compared by position, so the same items in a different
                    	    // order do not match.
                    	    if ((m_LinkButton[i] == null) && (obj.LinkButton[i] != null) || (m_LinkButton[i] != null) && (obj.LinkButton[i] == null)) return false;
	                    	if ((m_LinkButton[i] != null) && (obj.LinkButton[i] != null) && (!obj.LinkButton[i].Equals(m_LinkButton[i]))) return false;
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
        public int Add( LinkButton target )
            {
            if (m_LinkButton == null)
                {
                m_LinkButton = new LinkButton[0];
                }
            // Every Add allocates a new array one slot longer and re-clones all existing items.
            // Adding n items one by one therefore takes time that grows with n squared.
            LinkButton[] objWork = new LinkButton[m_LinkButton.Length + 1];
            for (int i = 0; i < m_LinkButton.Length; i++)
                {
                // Null slots are not cloned and stay null at the same index in the new array.
                if (m_LinkButton[i] != null)
                    {
                    objWork[i] = m_LinkButton[i].Clone();
	                }
                }
            // The list stores a clone of target, not target itself, so later changes to the
            // caller's object are not seen. Target must not be null, because Clone is called on
            // it.
            objWork[m_LinkButton.Length] = target.Clone();
            m_LinkButton = objWork;
            // Returns the index of the new item, for example 2 when the list held two items
            // before.
            return m_LinkButton.Length - 1;
            }
        /// <summary>
        /// アイテム削除
        /// </summary>
        /// <param name="target">削除するインデックス。</param>
        /// <returns>なし</returns>
        public void RemoveAt( int target )
            {
            // A missing array, or any index outside 0 to Length - 1, makes the method return with
            // no change and no error.
            if (m_LinkButton == null)
                {
                return;
                }
            if (target < 0)
                {
                return;
                }
            if (target >= m_LinkButton.Length)
                {
                return;
                }
            int j = 0;
            // The new array is one slot shorter: removing index 1 from [a, b, c] yields [a, c].
            LinkButton[] objWork = new LinkButton[m_LinkButton.Length - 1];
            for (int i = 0; i < m_LinkButton.Length; i ++)
                {
                if (target != i)
                    {
                    // A null slot is not cloned, so that slot stays null in the new array.
                    if (m_LinkButton[i] != null)
                        {
                        if (j < objWork.Length)
                            {
                            objWork[j] = m_LinkButton[i].Clone();
                            }
			            }
                    // j advances for every kept slot, null or not, so the items after the removed
                    // index shift down by exactly one.
                    j++;
		            }
	            }
            // Removing the only item leaves a zero-length array, not null, and ArraySize then
            // reports "0" through the length path.
            m_LinkButton = objWork;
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
            // The setter discards any value, so the count changes only through Add, RemoveAt or
            // assigning LinkButton.
            set
                {
                }
            get
                {
                if (m_LinkButton == null)
					{
                    return "0";
					}
				// All slots are counted, null ones included, so a three-slot array with one null
				// slot gives "3".
				return m_LinkButton.Length.ToString();
				}
			}
        /// <summary>
        /// LinkButton
        /// </summary>
        /// <value>設定する値</value>
        /// <returns>参照値</returns>
        [XmlElement("LinkButton")]
        public LinkButton[] LinkButton
			{
            // The caller's array is assigned as is, without cloning, so later changes to that
            // array show up in this list until the next Add or RemoveAt replaces it.
            set
                {
				m_LinkButton = value;
				}
            get
                {
                return m_LinkButton;
				}
			}
		#endregion
		}
}
