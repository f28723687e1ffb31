/*
 * Keeps an ordered array of Screen entries; the XmlElement attribute makes XmlSerializer write
 * them as repeated Screen elements without a wrapper. Add and RemoveAt build a new array of clones
 * and swap it into the field, so entries passed to Add, or read before a change, are not the
 * objects the list holds afterwards. Clone and Equals work position by position, and ArraySize
 * reports the length as text.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    public class ScreenList
    {
        /// <summary>
        /// Null until the first Add or an assignment; after every entry is removed it becomes an
        /// empty array rather than null.
        /// </summary>
        private Screen[] m_Screen;
        /// <summary>機能ごとの設定
        /// <para>機能ごとの設定</para>
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public ScreenList()
        {
            m_Screen = null;
        }

        /// <summary>
        /// ScreenList型の内容を複製したインスタンスを返す
        /// </summary>
        public ScreenList Clone()
        {
            ScreenList o = new ScreenList();
            if (null != m_Screen)
            {
				// Same length as the source, with each present entry cloned into the same index.
				o.Screen = new Screen[m_Screen.Length];
				for (int i=0; i < m_Screen.Length; i++)
				{
					if (null != m_Screen[i])
					{
						o.Screen[i] = m_Screen[i].Clone();
					}
				}
            }

            return o;
        }

        /// <summary>
        /// 指定したScreenList型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の ScreenList を指定</param>
        /// <returns>指定した ScreenList と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(ScreenList obj)
        {
            // False for a null argument. Two lists compare equal only if both arrays are null, or
            // both have the same length and matching entries at every index.
            if (null != obj)
            {
                //構造体配列の比較
                if (null == m_Screen && null != obj.Screen)
                {
                    return false;
                }
                else if (null != m_Screen && null == obj.Screen)
                {
                    return false;
                }
                else if (null != m_Screen && null != obj.Screen)
                {
                    //要素数の比較
                    if (m_Screen.Length != (obj.Screen.Length))
                    {
                        return false;
                    }
                    else
                    {
                        for (int i = 0; i < m_Screen.Length; i++)
                        {
                            if ((null == m_Screen[i] && null != obj.Screen[i]) ||
                                (null != m_Screen[i] && null == obj.Screen[i]))
                            {
                                return false;
                            }
                            else
                            {
                                //値の比較
                                if (null != m_Screen[i] && null != obj.Screen[i])
                                {
                                    if (false == obj.Screen[i].Equals(m_Screen[i]))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }

        #region アクセサ
        /// <summary>
        /// ScreenList型のScreen配列要素の要素数を返す
        /// <para>無い場合は”0”を返す</para>
        /// </summary>
        public string ArraySize
        {
            // Assigned values are dropped; the count is always computed from the array.
            set {  }
            get
            {
                if (null == m_Screen)
                {
                    // A missing array reports "0", the same as an empty one, although Equals tells
                    // the two apart.
                    return "0";
                }
                return m_Screen.Length.ToString();
            }
        }
        #region Screen
        /// <summary>
        /// ScreenListの配列データアクセサ
        /// <para>機能ごとの設定</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("Screen")]
        public Screen[] Screen
        {
            set { m_Screen = value; }
            get { return m_Screen; }
        }

        /// <summary>
        /// ScreenList型のScreenの配列内にデータを追加する
        /// </summary>
        /// <param name="target">追加したいScreen</param>
        /// <returns>追加された位置</returns>
        public int Add(Screen target)
        {
            //新規
            if (null == m_Screen)
            {
                // An empty array lets the copy loop below run zero times, so the first entry lands
                // at index 0 and 0 is returned.
                m_Screen = new Screen[0];
            }
            Screen[] swap = new Screen[m_Screen.Length + 1];
            for (int i = 0; i < m_Screen.Length; i++)
            {
                if (null != m_Screen[i])
                {
                    swap[i] = m_Screen[i].Clone();
                }
            }
            // Clone is called on the target, so a null target throws NullReferenceException; the
            // list keeps only the clone.
            swap[m_Screen.Length] = target.Clone();
            m_Screen = swap;
            // The returned index is the last slot, which equals the old length.
            return m_Screen.Length - 1;
        }

        /// <summary>
        /// ScreenList型のScreenの配列内データを削除する
        /// </summary>
        /// <param name="target">削除したいScreenの位置</param>
        public void RemoveAt(int target)
        {
            //無い
            if (null == m_Screen)
            {
                return;
            }
            //無い
            if (target < 0 || target >= m_Screen.Length)
            {
                // Indexes outside the array, including negative ones, are silently ignored.
                return;
            }
            int cpos = 0;
            Screen[] swap = new Screen[m_Screen.Length - 1];
            for (int i = 0; i < m_Screen.Length; i++)
            {
                if (target != i)
                {
                    // Example: for [a, null, c] with target 0, the new array is [null, c]; the
                    // null entry is not copied, but cpos still advances, which keeps positions
                    // aligned.
                    if ((null != m_Screen[i]) && (cpos < swap.Length))
                    {
                        swap[cpos] = m_Screen[i].Clone();
                    }
                    cpos++;
                }
                else
                {
                    //削除してるので何もしない
                }
            }
            m_Screen = swap;
        }
        #endregion
        #endregion
    }
}
