/*
 * Holds the Type of a destination as a string. Clone copies it. Equals treats null on both sides
 * as equal and otherwise compares the text exactly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// 相手先情報詳細クラス
    /// </summary>
    public class AddressSetting
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AddressSetting()
        {
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public AddressSetting Clone()
        {
            var destinationInformation = new AddressSetting();

            // Copying the reference is enough, because strings are immutable.
            destinationInformation.m_Type = m_Type;

            return destinationInformation;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(AddressSetting obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(AddressSetting)
                if ((null == m_Type && null != obj.Type) ||
                    (null != m_Type && null == obj.Type))
                {
                    // Exactly one side has a null Type, so the instances are unequal.
                    return false;
                }
                else if ((null != m_Type && null != obj.Type) &&
                         (!obj.Type.Equals(m_Type)))
                {
                    // The comparison is ordinal and case-sensitive.
                    return false;
                }
            }
            else
            {
                // A null argument is never equal.
                return false;
            }

            return true;
        }

        private string m_Type;
        /// <summary>
        /// Type プロパティ
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }
}
