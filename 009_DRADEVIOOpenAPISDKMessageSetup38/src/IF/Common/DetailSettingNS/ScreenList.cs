/*
 * Wraps a Screen array for XML. The Screen property maps each array item to a repeated Screen
 * element, and ArraySize reports the item count as text.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    public class ScreenList
    {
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

        #region アクセサ
        /// <summary>
        /// ScreenList型のScreen配列要素の要素数を返す
        /// <para>無い場合は”0”を返す</para>
        /// </summary>
        public string ArraySize
        {
            // The setter discards its value, so assigning ArraySize does nothing. The getter
            // always recomputes the count from the array.
            set {  }
            get
            {
                // A null array reports "0", the same as an empty array. An array of three screens
                // gives "3".
                if (null == m_Screen)
                {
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
            // The array is stored by reference, not copied. Later changes to the caller's array
            // show up here.
            set { m_Screen = value; }
            get { return m_Screen; }
        }

        #endregion
        #endregion
    }
}
