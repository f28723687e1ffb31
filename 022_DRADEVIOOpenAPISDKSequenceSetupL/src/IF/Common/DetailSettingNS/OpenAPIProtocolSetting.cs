/*
 * Bundles a primary and a secondary communication setting. The constructors let a caller set
 * neither, only the primary, or both. Clone deep-copies whichever settings are present through
 * their own Clone methods. Equals compares the primary and then the secondary, counting null on
 * both sides as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Open API通信設定クラス
    /// </summary>
    public class OpenAPIProtocolSetting
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIProtocolSetting()
        {
            m_PrimarySetting = null;
            m_SecondarySetting = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIProtocolSetting(
            PrimarySetting primarySetting
        )
        {
            // With this constructor the secondary setting keeps its default value of null.
            m_PrimarySetting = primarySetting;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPIProtocolSetting(
            PrimarySetting primarySetting ,
            SecondarySetting secondarySetting 
        )
        {
            // The references passed in are stored as they are, so this instance shares those
            // objects with the caller until Clone is used.
            m_PrimarySetting = primarySetting;
            m_SecondarySetting = secondarySetting;
        }

        /// <summary>
        /// クローン作成メソッド
        /// </summary>
        /// <returns>クローン情報</returns>
        public OpenAPIProtocolSetting Clone()
        {
            // The copy is filled through the public setters, which only store the value. The
            // effect is the same as writing the fields directly.
            var openAPIProtocolSetting = new OpenAPIProtocolSetting();

            // Only a present setting is cloned. A null in the source stays null in the copy.
            if (null != m_PrimarySetting)
            {
                openAPIProtocolSetting.PrimarySetting = m_PrimarySetting.Clone();
            }
            if (null != m_SecondarySetting)
            {
                openAPIProtocolSetting.SecondarySetting = m_SecondarySetting.Clone();
            }
            return openAPIProtocolSetting;
        }

        /// <summary>
        /// 等価判定メソッド
        /// </summary>
        /// <param name="obj">判定オブジェクト</param>
        /// <returns>判定結果(true:等価、false:非等価)</returns>
        public bool Equals(OpenAPIProtocolSetting obj)
        {

            // オブジェクトチェック
            if (null != obj)
            {

                // メンバチェック(OpenAPIProtocolSetting)
                if ((null == m_PrimarySetting && null != obj.PrimarySetting) ||
                    (null != m_PrimarySetting && null == obj.PrimarySetting))
                {
                    // Exactly one side has a primary setting. For example, a primary-only instance
                    // compared with an empty instance is unequal here.
                    return false;
                }
                else if ((null != m_PrimarySetting && null != obj.PrimarySetting) &&
                         (!obj.PrimarySetting.Equals(m_PrimarySetting)))
                {
                    return false;
                }
                // The secondary check runs only after the primaries matched.
                if ((null == m_SecondarySetting && null != obj.SecondarySetting) ||
                    (null != m_SecondarySetting && null == obj.SecondarySetting))
                {
                    return false;
                }
                else if ((null != m_SecondarySetting && null != obj.SecondarySetting) &&
                         (!obj.SecondarySetting.Equals(m_SecondarySetting)))
                {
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

        #region プロパティ
        private PrimarySetting m_PrimarySetting;
        /// <summary>
        /// PrimarySettingプロパティ
        /// </summary>
        public PrimarySetting PrimarySetting
        {
            get { return m_PrimarySetting; }
            set { m_PrimarySetting = value; }
        }
        private SecondarySetting m_SecondarySetting;
        /// <summary>
        /// SecondarySettingプロパティ
        /// </summary>
        public SecondarySetting SecondarySetting
        {
            get { return m_SecondarySetting; }
            set { m_SecondarySetting = value; }
        }
        #endregion


    }
}
