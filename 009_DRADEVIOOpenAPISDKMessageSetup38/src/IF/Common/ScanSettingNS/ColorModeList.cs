/*
 * Carries color mode strings, serialized as repeated ColorMode elements with a computed ArraySize;
 * it can be built empty or from an existing array.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// カラーモードリストクラス
    /// </summary>
    public class ColorModeList
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorModeList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorModeList(
            string[] colorMode
        )
        {
            // The caller's array is stored as is, not copied, so later edits to that array show
            // through ColorMode and ArraySize.
            m_ColorMode = colorMode;
        }


        #region プロパティ
        /// <summary>
        /// リスト数プロパティ
        /// </summary>
        public string ArraySize
        {
            // リストの要素数を取得する
            get
            {
                // Null gives "0", as does an empty array; two modes give "2".
                if (null == m_ColorMode)
                {
                    return "0";
                }
                return m_ColorMode.Length.ToString();
            }
            // シリアライズ時のためのダミー
            set
            {
            }
        }

        private string[] m_ColorMode;
        /// <summary>
        /// ColorMode プロパティ
        /// </summary>
        [System.Xml.Serialization.XmlElement("ColorMode")]
        public string[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                m_ColorMode = value;
            }
        }

        #endregion
    }
}
