/*
 * Keeps repeated AuthenticationDevice elements as a plain array that is never resized in place.
 * Add and RemoveAt build a replacement array filled with clones of the surviving elements, Clone
 * copies slot by slot, and Equals compares lengths and then each slot in order. ArraySize is
 * derived from the array length on every read and discards anything assigned to it. The array
 * constructor and the AuthenticationDevice setter keep the caller's array without copying.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

// ユーザー名前空間
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="DeviceInfo">DeviceInfo</see>内部で使用する。
    /// </summary>
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// AuthenticationDeviceのフィールド変数
        /// </summary>
        private AuthenticationDevice[] m_AuthenticationDevice;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public AuthenticationDeviceList()
        {
            // Starts with no array; ArraySize reads "0" and Add creates the array on its first
            // call.
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationDeviceList(AuthenticationDevice[] authenticationDevice)
        {
            // The caller's array is kept as is, so edits to it afterward are visible here until
            // Add or RemoveAt replaces it.
            m_AuthenticationDevice = authenticationDevice;
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList ret = new AuthenticationDeviceList();
            if (m_AuthenticationDevice != null)
            {
                // Same length as the source, so null slots stay null at their index, e.g. [d1,
                // null] becomes [clone of d1, null]; a null source array stays null in the copy.
                ret.AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length];
                for (int index = 0; index < m_AuthenticationDevice.Length; ++index)
                {
                    if (m_AuthenticationDevice[index] != null)
                    {
                        // Copying is delegated to each element's own Clone.
                        ret.AuthenticationDevice[index] = m_AuthenticationDevice[index].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のAuthenticationDeviceListクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            // Takes the concrete type, so it is an overload: comparing through an object reference
            // reaches object.Equals. A null argument gives false.
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null) || (this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                    {
                        // A null array never equals an empty one, so a list emptied by RemoveAt
                        // differs from a newly constructed list.
                        return false;
                    }
                    else if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        // A length mismatch ends the comparison; matching is by index, so a
                        // reordered list is unequal.
                        if (this.m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }
                        for (int index = 0; index < this.m_AuthenticationDevice.Length; ++index)
                        {
                            if ((this.m_AuthenticationDevice[index] == null && obj.AuthenticationDevice[index] != null) || (this.m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] == null))
                            {
                                // A null slot matches only a null slot in the same position.
                                return false;
                            }
                            else if (this.m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] != null && !obj.AuthenticationDevice[index].Equals(this.m_AuthenticationDevice[index]))
                            {
                                // Non-null pairs are decided by the argument element's Equals,
                                // with this list's element passed in.
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Both arrays null, or equal length with every slot matched.
            return true;
        }

        /// <summary>
        /// 配列の末尾に要素を追加するメソッド
        /// </summary>
        /// <param name="target">AuthenticationDeviceの配列で、末尾に追加する要素</param>
        /// <returns>追加した要素のインデックス</returns>
        public int Add(AuthenticationDevice target)
        {
            // target must not be null, since its Clone is called below; an absent array becomes an
            // empty one so the first Add uses the same copying path.
            if (this.m_AuthenticationDevice == null)
            {
                this.m_AuthenticationDevice = new AuthenticationDevice[0];
            }

            // Worked example: with 0 elements the new array has 1 slot, the clone of target lands
            // at 0 and 0 is returned; with 4 elements it lands at 4 and 4 is returned.
            AuthenticationDevice[] ret = new AuthenticationDevice[this.m_AuthenticationDevice.Length + 1];
            for (int index = 0; index < this.m_AuthenticationDevice.Length; ++index)
            {
                if (this.m_AuthenticationDevice[index] != null)
                {
                    ret[index] = this.m_AuthenticationDevice[index].Clone();
                }
            }
            // The list holds the clone, so the object passed in is not itself a member afterward.
            ret[this.m_AuthenticationDevice.Length] = target.Clone();
            this.m_AuthenticationDevice = ret;
            return (this.m_AuthenticationDevice.Length - 1);
        }

        /// <summary>
        /// 配列から指定の位置の要素を削除するメソッド
        /// </summary>
        /// <param name="target">削除位置</param>
        public void RemoveAt(int target)
        {
            // A missing array, or an index below 0 or at or above Length, makes the call do
            // nothing, with no exception.
            if (m_AuthenticationDevice == null)
            {
                return;
            }
            if (target < 0 || target >= m_AuthenticationDevice.Length)
            {
                return;
            }
            int cnt = 0;
            // Example: removing index 0 from [d1, d2, d3] gives a 2-slot array holding clones of
            // d2 and d3 at 0 and 1; removing from a 1-element list leaves an empty array.
            AuthenticationDevice[] ret = new AuthenticationDevice[this.m_AuthenticationDevice.Length - 1];
            for (int index = 0; index < this.m_AuthenticationDevice.Length; ++index)
            {
                if (target != index)
                {
                    if (this.m_AuthenticationDevice[index] != null)
                    {
                        if (cnt < ret.Length)
                        {
                            ret[cnt] = m_AuthenticationDevice[index].Clone();
                        }
                    }
                    // The write index moves past null slots too, so they keep their shifted
                    // positions.
                    ++cnt;
                }
            }
            // Surviving elements are fresh clones, so references held to the old elements no
            // longer point into the list.
            this.m_AuthenticationDevice = ret;
        }

        /// <summary>
        /// 配列の現在のサイズの プロパティ（get/set）
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Derived on every read: a null array reads "0", otherwise the element count as a
                // string.
                if (m_AuthenticationDevice == null)
                {
                    return "0";
                }
                else
                {
                    return m_AuthenticationDevice.Length.ToString();
                }
            }
            // Assignments are discarded, so an ArraySize supplied by XML or by a caller can never
            // disagree with the actual element count.
            set
            {
                // Noop
            }
        }

        /// <summary>
        /// AuthenticationDeviceの プロパティ（get/set）
        /// </summary>
        [XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice
        {
            // XmlElement writes each array entry as a separate AuthenticationDevice element with
            // no wrapping element.
            get { return this.m_AuthenticationDevice; }
            // Stores the given array directly, bypassing the cloning that Add performs.
            set { this.m_AuthenticationDevice = value; }
        }
    }
}
