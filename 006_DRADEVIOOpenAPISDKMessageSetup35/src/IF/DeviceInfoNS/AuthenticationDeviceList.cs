/*
 * Manages a resizable array of AuthenticationDevice objects. Add and RemoveAt build a new array
 * filled with Clones. Clone and Equals work slot by slot, and ArraySize exposes the length as a
 * string.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceInfoNS
{
	public class AuthenticationDeviceList
	{
		private AuthenticationDevice[] m_AuthenticationDevice;
        public AuthenticationDeviceList()
		{
			m_AuthenticationDevice = null;
		}

		public AuthenticationDeviceList Clone()
		{
			AuthenticationDeviceList obj = new AuthenticationDeviceList();

			if (m_AuthenticationDevice != null)
			{
				obj.AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length];
				for (int i = 0; i < m_AuthenticationDevice.Length; i++)
				{
					if (m_AuthenticationDevice[i] != null)
					{
						obj.AuthenticationDevice[i] = m_AuthenticationDevice[i].Clone();
					}
				}
			}

			return obj;
		}

		public bool Equals(AuthenticationDeviceList obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (obj != null)
			{
				if (m_AuthenticationDevice == null && obj.AuthenticationDevice != null ||
					m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
				{
					return false;
				}

				if (m_AuthenticationDevice != null &&
					obj.AuthenticationDevice != null )
				{
					// A length mismatch returns false before any element is examined; with equal
					// lengths, index i is compared only with index i.
					if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
					{
						return false;
					}

					for (int i = 0; i < m_AuthenticationDevice.Length; i++)
					{
						if (m_AuthenticationDevice[i] == null && obj.AuthenticationDevice[i] != null ||
							m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] == null )
						{
							return false;
						}

						if (m_AuthenticationDevice[i] != null &&
							obj.AuthenticationDevice[i] != null &&
							obj.AuthenticationDevice[i].Equals(m_AuthenticationDevice[i]) == false )
						{
							return false;
						}
					}
				}
			}
			else
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 指定された配列に値を追加します。
		/// </summary>
		/// <param name="target">追加する値です。</param>
		/// <returns>追加した配列の要素番号が返却されます。</returns>
		public int Add(AuthenticationDevice target)
		{
			if (m_AuthenticationDevice == null)
			{
				m_AuthenticationDevice = new AuthenticationDevice[0];
			}

			AuthenticationDevice[] tmp = new AuthenticationDevice[m_AuthenticationDevice.Length + 1];
			for (int i = 0; i < m_AuthenticationDevice.Length; i++)
			{
				if (m_AuthenticationDevice[i] != null)
				{
					tmp[i] = m_AuthenticationDevice[i].Clone();
				}
			}

			// The new element always lands at the old length, so the return value equals the
			// previous count: 0 for the first Add on a null or empty list. A null target throws
			// NullReferenceException at Clone.
			tmp[m_AuthenticationDevice.Length] = target.Clone();
			m_AuthenticationDevice = tmp;

			return m_AuthenticationDevice.Length - 1;
		}

		/// <summary>
		/// 指定された配列から値を削除します。
		/// </summary>
		/// <param name="target">削除する値です。</param>
		public void RemoveAt(int target)
		{
			if (m_AuthenticationDevice == null)
			{
				return;
			}

			if (target < 0 || target >= m_AuthenticationDevice.Length)
			{
				return;
			}

			int count = 0;
			// The range check above guarantees a length of at least 1 here. Removing the only
			// element leaves an empty array, not null.
			AuthenticationDevice[] tmp = new AuthenticationDevice[m_AuthenticationDevice.Length - 1];
			for (int i = 0; i < m_AuthenticationDevice.Length; i++)
			{
				if (target == i)
				{
					continue;
				}

				// Entries after the removed index shift down by one; for example, removing index 1
				// from [a, b, c] gives Clones of [a, c].
				if (m_AuthenticationDevice[i] != null && count < tmp.Length)
				{
					tmp[count] = m_AuthenticationDevice[i].Clone();
				}
				count++;
			}
			m_AuthenticationDevice = tmp;
		}

		public string ArraySize
		{
			get
			{
				// Null gives "0" and three devices give "3". The setter discards its value, so XML
				// that is read back cannot change the array.
				if (m_AuthenticationDevice == null)
				{
					return "0";
				}
				return m_AuthenticationDevice.Length.ToString();
			}
			set
			{
				/* 設定してもXmlを作る時に空白になる為何も設定しない */
			}
		}

		/// <summary>
		/// Under XmlSerializer each device is written as a repeated AuthenticationDevice element
		/// directly inside the list element, with no wrapping array element.
		/// </summary>
		[XmlElement("AuthenticationDevice")]
		public AuthenticationDevice[] AuthenticationDevice
		{
			get
			{
				return m_AuthenticationDevice;
			}

			set
			{
				m_AuthenticationDevice = value;
			}
		}
	}
}
