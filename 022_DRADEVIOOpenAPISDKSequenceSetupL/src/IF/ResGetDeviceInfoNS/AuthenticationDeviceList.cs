/*
 * Holds the authentication device array of a device-info response and deep-copies it in every
 * operation that builds a new array. Clone copies each non-null element through the element's own
 * Clone. Add and RemoveAt do the same, then swap in a fresh array one longer or one shorter.
 * Equals compares lengths, then each slot. A null array and an empty one are distinct states:
 * Equals treats them as unequal, while ArraySize reports "0" for both. The AuthenticationDevice
 * property hands out and accepts the array itself with no copy, and XML serialization writes it as
 * repeated AuthenticationDevice elements.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceInfoNS
{
    /// <summary>
    /// 認証デバイス リストクラス
    /// </summary>
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// 認証デバイス一覧
        /// </summary>
		private Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthenticationDeviceList()
        {
            // Null means no list at all; Add turns it into a real array on first use.
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// インスタンスを複製します
        /// </summary>
        /// <returns></returns>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList ret = new AuthenticationDeviceList();
            if (m_AuthenticationDevice != null)
            {
                // The copy keeps the original length, and a null slot stays null because only
                // non-null slots are cloned.
                ret.AuthenticationDevice = new Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length];
                for (int i = 0; i < m_AuthenticationDevice.Length; i++)
                {
                    if (null != m_AuthenticationDevice[i])
                    {
                        ret.AuthenticationDevice[i] = m_AuthenticationDevice[i].Clone();
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 内容を比較します
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true/false(true：一致、false：不一致)</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
				if (obj != null)
				{
					// 0. 認証デバイス一覧
					if (((m_AuthenticationDevice == null) && (obj.AuthenticationDevice != null)) || ((m_AuthenticationDevice != null) && (obj.AuthenticationDevice == null)))
					{
						return false;
					}
					// By this point both arrays are null or both are non-null; two null arrays
					// skip this block and count as equal.
					if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
					{
						// A length mismatch decides the result before any element is compared.
						if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
						{
							return false;
						}
						for (int index = 0; index < m_AuthenticationDevice.Length; index++)
						{
							// A null slot matches only a null slot at the same index.
							if (((m_AuthenticationDevice[index] == null) && (obj.AuthenticationDevice[index] != null)) || ((m_AuthenticationDevice[index] != null) && (obj.AuthenticationDevice[index] == null)))
							{
								return false;
							}
							if (m_AuthenticationDevice[index] != null && obj.AuthenticationDevice[index] != null)
							{
								// Element comparison is delegated to the other list's element,
								// with this list's element as the argument.
								if (!obj.AuthenticationDevice[index].Equals(m_AuthenticationDevice[index]))
								{
									return false;
								}
							}							
						}						
					}					
				}
				else
				{
					return false;
				}

				// Reached when both arrays are null, or when every slot matched.
				return true;
            }

            // A null argument is never equal.
            return false;
        }

		/// <summary>
		/// 認証デバイス一覧
		/// </summary>
        public int Add(Common.AuthenticationDeviceNS.AuthenticationDevice target)
        {
            // Starting from an empty array lets the first Add produce a one-element array and
            // return index 0.
            if (m_AuthenticationDevice == null) m_AuthenticationDevice = new Common.AuthenticationDeviceNS.AuthenticationDevice[0];

            Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length + 1];

            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (null != m_AuthenticationDevice[i])
                {
                    tmp[i] = m_AuthenticationDevice[i].Clone();
                }
            }
            // The list stores a copy of target, so later changes to the caller's object do not
            // reach the list; a null target throws here because Clone is called on it.
            tmp[m_AuthenticationDevice.Length] = target.Clone();

            m_AuthenticationDevice = tmp;
            // Returns the new element's index; with 2 existing devices the array grows to 3 and 2
            // is returned.
            return m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
		/// 認証デバイス一覧
		/// </summary>
        public void RemoveAt(int target)
        {
            // A list that was never filled has nothing to remove, so the call does nothing.
            if (m_AuthenticationDevice == null) return;

            // An out-of-range index is ignored silently rather than throwing.
            if (target < 0 || target >= m_AuthenticationDevice.Length)
            {
                return;
            }

            // add is the next write position in tmp, and it trails i by one once the removed slot
            // is passed.
            int add = 0;
            // Removing the only element leaves an empty array, not null.
            Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length - 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_AuthenticationDevice[i] && add < tmp.Length)
                    {
                        tmp[add] = m_AuthenticationDevice[i].Clone();
                    }
                    // add advances for null slots too, so later elements keep their order;
                    // removing index 1 from [A,B,C] writes A at 0 and C at 1.
                    add++;
                }
            }

            m_AuthenticationDevice = tmp;
        }

		/// <summary>
		/// 認証デバイス一覧
		/// </summary>
		public string ArraySize
		{
			get
			{
				// A null list reports "0", the same as an empty one.
				if (m_AuthenticationDevice == null)
				{
					return "0";
				}
				return m_AuthenticationDevice.Length.ToString();
			}
			set
			{
			}
		}

		/// <summary>
		/// 認証デバイス一覧
		/// </summary>
		[System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice
        {
            // Returns the live array, so edits to its slots change this list directly, unlike Add,
            // which clones.
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }

    }
}
