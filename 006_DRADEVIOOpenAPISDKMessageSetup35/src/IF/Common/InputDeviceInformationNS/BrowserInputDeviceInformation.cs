/*
 * Keeps a list of InputDevice entries in a plain array and manages it like a small collection.
 * Clone and Equals work element by element and delegate to InputDevice's Clone and Equals. Add and
 * RemoveAt replace the array with a newly built one whose elements are clones, so any array
 * reference a caller took earlier no longer reflects the object. ArraySize reports the element
 * count as a string, with "0" for a null array.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// メッセージ設定
    /// </summary>
    public class BrowserInputDeviceInformation
    {
        #region メンバ変数定義
        /// <summary>
        /// 使用可能入力デバイス情報
        /// </summary>
        private InputDevice[] m_InputDevice;
        #endregion

        #region プロパティ定義
        /// <summary>
        /// XmlSerializer writes the array as a sequence of InputDevice elements directly inside the
        /// parent, with no wrapping element for the array.
        /// </summary>
        [XmlElement("InputDevice")]
        public InputDevice[] InputDevice
        {
            get
            {
                return m_InputDevice;
            }
            set
            {
                m_InputDevice = value;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserInputDeviceInformation()
        {
            // メンバ変数の初期化
            m_InputDevice = null;
        }

        /// <summary>
        /// オブジェクトを複製する
        /// </summary>
        /// <returns>複製されたオブジェクトを返す</returns>
        public BrowserInputDeviceInformation Clone()
        {
            //戻り値の初期化
            BrowserInputDeviceInformation ret = new BrowserInputDeviceInformation();

            //引数より内容をセット
            // 使用可能入力デバイス情報
            if (m_InputDevice != null)
            {
                /* 配列の要素数分ループ */
                ret.InputDevice = new InputDevice[this.m_InputDevice.Length];
                for (int i = 0; i < this.m_InputDevice.Length; i++)
                {
                    // Null entries stay null, because a new array starts with every slot null, so
                    // positions are preserved.
                    if (m_InputDevice[i] != null)
                    {
                        ret.InputDevice[i] = this.m_InputDevice[i].Clone();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 等価比較を行う
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:等価 / false:不等価</returns>
        public bool Equals(BrowserInputDeviceInformation obj)
        {
            // チェック対象オブジェクトのチェック
            if (obj == null)
            {
                return false;
            }

            // 持つ変数が等しいか確認
            // 使用可能入力デバイス情報
            if ((this.m_InputDevice == null && obj.InputDevice != null) ||
                 (this.m_InputDevice != null && obj.InputDevice == null))
            {
                return false;
            }
            // Null arrays on both sides count as equal, but a null array and an empty one do not.
            if ((this.m_InputDevice != null && obj.InputDevice != null))
            {
                /* 配列の要素数のチェック */
                if (this.InputDevice.Length != obj.InputDevice.Length)
                {
                    return false;
                }
                // Order matters: the same devices in a different order are unequal.
                for (int i = 0; i < this.InputDevice.Length; i++)
                {
                    if ((this.InputDevice[i] == null && obj.InputDevice[i] != null) ||
                         (this.InputDevice[i] != null && obj.InputDevice[i] == null))
                    {
                        return false;
                    }
                    if (this.InputDevice[i] != null && obj.InputDevice[i] != null)
                    {
                        if (!obj.InputDevice[i].Equals(this.InputDevice[i]))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 配列要素追加メソッド
        /// </summary>
        /// <param name="target">追加対象</param>
        /// <returns>追加された配列要素番号</returns>
        public int Add(InputDevice target)
        {
            // 追加処理
            // 使用可能入力デバイス情報
            if (m_InputDevice == null)
            {
                // Starting from an empty array lets the first Add follow the same path, which
                // produces a one-element array.
                m_InputDevice = new InputDevice[0];
            }

            // Example: with 2 elements, a new array of 3 is built, indices 0 and 1 receive clones
            // of the old entries, index 2 receives a clone of target, and 2 is returned.
            InputDevice[] wkInputDevice = new InputDevice[m_InputDevice.Length + 1];
            for (int i = 0; i < m_InputDevice.Length; i++)
            {
                if (m_InputDevice[i] != null)
                {
                    wkInputDevice[i] = m_InputDevice[i].Clone();
                }
            }
            // The caller's object is cloned, so later changes to target do not affect the stored
            // entry; a null target throws here, before the array is replaced.
            wkInputDevice[m_InputDevice.Length] = target.Clone();
            m_InputDevice = wkInputDevice;

            return m_InputDevice.Length - 1;
        }

        /// <summary>
        /// 配列要素削除メソッド
        /// </summary>
        /// <param name="target">削除対象番号</param>
        public void RemoveAt(int target)
        {
            // 使用可能入力デバイス情報
            if (m_InputDevice == null)
            {
                return;
            }
            // A null array or an out-of-range index is ignored, with no exception and no change.
            if (target < 0 || target >= m_InputDevice.Length)
            {
                return;
            }

            int j = 0;
            // Example: with 3 elements and target 1, entries 0 and 2 are cloned into positions 0
            // and 1 of a 2-element array; removing the only element leaves an empty array, not
            // null.
            InputDevice[] temp1 = new InputDevice[m_InputDevice.Length - 1];
            for (int i = 0; i < m_InputDevice.Length; i++)
            {
                if (target != i)
                {
                    if ((m_InputDevice[i] != null) && (j < temp1.Length))
                    {
                        temp1[j] = m_InputDevice[i].Clone();
                    }
                    // j advances even past null entries, so they keep their relative positions.
                    j++;
                }
            }
            m_InputDevice = temp1;
        }
        /// <summary>
        /// 配列の要素数を返す
        /// </summary>
        public string ArraySize
        {
            get
            {
                // 使用可能入力デバイス情報
                if (m_InputDevice == null)
                {
                    return "0";
                }
                return m_InputDevice.Length.ToString();
            }

            // Any assigned value is discarded; the count always comes from the array.
            set { }
        }
    }
}
