/*
 * Keeps an ordered array of ApplicationRegistration entries; under XmlSerializer the array is
 * written as repeated ApplicationRegistration elements with no wrapping element. Add and RemoveAt
 * never edit the array in place. Each one builds a new array, fills it with clones of the kept
 * entries and replaces the field, so the old array, or entries read from it earlier, are no longer
 * part of the list. Clone deep-copies each present entry, and Equals compares the length first and
 * then each position, with null entries allowed on both sides.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ApplicationGroupingSettingNS
{
    public class GeneralApplicationRegistrationList
    {
        /// <summary>
        /// Null and an empty array are distinct states: a list that has never had entries holds
        /// null, while one whose last entry was removed holds an empty array, and Equals treats the
        /// two as different.
        /// </summary>
        private ApplicationRegistration[] m_ApplicationRegistration;
        /// <summary>機能ごとの設定
        /// <para>機能ごとの設定</para>
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public GeneralApplicationRegistrationList()
        {
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// GeneralApplicationRegistrationList型の内容を複製したインスタンスを返す
        /// </summary>
        public GeneralApplicationRegistrationList Clone()
        {
            GeneralApplicationRegistrationList o = new GeneralApplicationRegistrationList();
            if (null != m_ApplicationRegistration)
            {
				// The copy keeps the same length and positions; a null entry stays null at the
				// same index.
				o.ApplicationRegistration = new ApplicationRegistration[m_ApplicationRegistration.Length];
				for (int i=0; i < m_ApplicationRegistration.Length; i++)
				{
					if (null != m_ApplicationRegistration[i])
					{
						o.ApplicationRegistration[i] = m_ApplicationRegistration[i].Clone();
					}
				}
            }

            return o;
        }

        /// <summary>
        /// 指定したGeneralApplicationRegistrationList型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の GeneralApplicationRegistrationList を指定</param>
        /// <returns>指定した GeneralApplicationRegistrationList と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(GeneralApplicationRegistrationList obj)
        {
            // A null argument gives false; two lists whose arrays are both null are equal.
            if (null != obj)
            {
                //構造体配列の比較
                if (null == m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    return false;
                }
                else if (null != m_ApplicationRegistration && null == obj.ApplicationRegistration)
                {
                    return false;
                }
                else if (null != m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    //要素数の比較
                    if (m_ApplicationRegistration.Length != (obj.ApplicationRegistration.Length))
                    {
                        // Length is checked first, so arrays of different sizes return false
                        // before any entry is compared.
                        return false;
                    }
                    else
                    {
                        for (int i = 0; i < m_ApplicationRegistration.Length; i++)
                        {
                            // A null entry matches only a null entry at the same index; for
                            // example, [a, null] equals [a', null] when a' equals a, but it does
                            // not equal [a', b].
                            if ((null == m_ApplicationRegistration[i] && null != obj.ApplicationRegistration[i]) ||
                                (null != m_ApplicationRegistration[i] && null == obj.ApplicationRegistration[i]))
                            {
                                return false;
                            }
                            else
                            {
                                //値の比較
                                if (null != m_ApplicationRegistration[i] && null != obj.ApplicationRegistration[i])
                                {
                                    if (false == obj.ApplicationRegistration[i].Equals(m_ApplicationRegistration[i]))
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
        /// GeneralApplicationRegistrationList型のApplicationRegistration配列要素の要素数を返す
        /// <para>無い場合は”0”を返す</para>
        /// </summary>
        public string ArraySize
        {
            // Assigned values are discarded, so the count always comes from the array. Because the
            // property has a public getter and setter, XmlSerializer writes the count out, and
            // when reading it calls this setter, which changes nothing.
            set {  }
            get
            {
                if (null == m_ApplicationRegistration)
                {
                    return "0";
                }
                return m_ApplicationRegistration.Length.ToString();
            }
        }
        #region ApplicationRegistration
        /// <summary>
        /// GeneralApplicationRegistrationListの配列データアクセサ
        /// <para>機能ごとの設定</para>
        /// </summary>
        [XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        /// <summary>
        /// GeneralApplicationRegistrationList型のApplicationRegistrationの配列内にデータを追加する
        /// </summary>
        /// <param name="target">追加したいApplicationRegistration</param>
        /// <returns>追加された位置</returns>
        public int Add(ApplicationRegistration target)
        {
            //新規
            if (null == m_ApplicationRegistration)
            {
                // A null array is first replaced by an empty one, so the copy below treats a first
                // Add like any other.
                m_ApplicationRegistration = new ApplicationRegistration[0];
            }
            // Example: with 2 entries the new array has length 3, entries 0 and 1 are cloned into
            // it, and the target goes to index 2, which is returned.
            ApplicationRegistration[] swap = new ApplicationRegistration[m_ApplicationRegistration.Length + 1];
            for (int i = 0; i < m_ApplicationRegistration.Length; i++)
            {
                if (null != m_ApplicationRegistration[i])
                {
                    swap[i] = m_ApplicationRegistration[i].Clone();
                }
            }
            // The target must not be null, since Clone is called on it; the list stores the clone,
            // so later changes to the caller's object are not reflected here.
            swap[m_ApplicationRegistration.Length] = target.Clone();
            m_ApplicationRegistration = swap;
            return m_ApplicationRegistration.Length - 1;
        }

        /// <summary>
        /// GeneralApplicationRegistrationList型のApplicationRegistrationの配列内データを削除する
        /// </summary>
        /// <param name="target">削除したいApplicationRegistrationの位置</param>
        public void RemoveAt(int target)
        {
            //無い
            if (null == m_ApplicationRegistration)
            {
                return;
            }
            //無い
            if (target < 0 || target >= m_ApplicationRegistration.Length)
            {
                // An index outside 0 to Length-1 is ignored without error, and the array is left
                // as it was; a null array is likewise left alone above.
                return;
            }
            int cpos = 0;
            // Example: removing index 1 from [a, b, c] builds a length-2 array, copies a to 0 and
            // c to 1, and skips b; cpos advances only for kept entries.
            ApplicationRegistration[] swap = new ApplicationRegistration[m_ApplicationRegistration.Length - 1];
            for (int i = 0; i < m_ApplicationRegistration.Length; i++)
            {
                if (target != i)
                {
                    if ((null != m_ApplicationRegistration[i]) && (cpos < swap.Length))
                    {
                        swap[cpos] = m_ApplicationRegistration[i].Clone();
                    }
                    cpos++;
                }
                else
                {
                    //削除してるので何もしない
                }
            }
            m_ApplicationRegistration = swap;
        }
        #endregion
        #endregion
    }
}
