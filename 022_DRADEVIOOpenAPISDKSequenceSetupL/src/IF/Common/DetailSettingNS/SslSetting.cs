/*
 * Holds a single Enable value as a string. Clone copies it. Equals treats null on both sides as
 * equal and otherwise compares the text exactly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// SSL情報クラス
    /// </summary>
    public class SslSetting
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SslSetting()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SslSetting(
            string enable
        )
        {
            // The value is stored as given. The parameterless constructor leaves it null.
            m_Enable = enable;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public SslSetting Clone()
        {
            var sslSetting = new SslSetting();

            // Sharing the reference is enough, because strings are immutable.
            sslSetting.m_Enable = m_Enable;

            return sslSetting;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(SslSetting obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(SslSetting)
                if ((null == m_Enable && null != obj.Enable) ||
                    (null != m_Enable && null == obj.Enable))
                {
                    // Exactly one side is null, so the instances are unequal.
                    return false;
                }
                else if ((null != m_Enable && null != obj.Enable) &&
                         (!obj.Enable.Equals(m_Enable)))
                {
                    // The comparison is ordinal and case-sensitive, so "true" and "True" are
                    // unequal.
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

        private string m_Enable;
        /// <summary>
        /// Enable プロパティ
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
