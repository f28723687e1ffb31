/*
 * Keeps a resizable array of AuthenticationDevice entries, which the XmlElement attribute writes
 * as repeated AuthenticationDevice elements, with copy, compare, append and remove helpers. Clone,
 * Add and RemoveAt each build a new array and fill it by cloning every non-null element. After Add
 * or RemoveAt, an array read earlier from the AuthenticationDevice property still points at the
 * old contents. Equals matches two lists when their arrays are both null, or have the same length
 * and pairwise-equal elements. ArraySize reports the element count as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// This is a complex type for the list of the authentication methods supported by the device.
    /// </summary>
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AuthenticationDeviceList()
        {
            // A null array counts as empty: Add starts from length zero and ArraySize reports "0".
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// Make a deep copy of AuthenticationDeviceList.
        /// </summary>
        /// <returns>Copy of AuthenticationDeviceList instance</returns>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList Clone = new AuthenticationDeviceList();

            if (this.m_AuthenticationDevice != null)
            {
                // The copy has the same length as the source. Null slots stay null because only
                // non-null elements are cloned into it.
                Clone.AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length];
                for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                {
                    if (this.m_AuthenticationDevice[i] != null)
                    {
                        Clone.AuthenticationDevice[i] = this.m_AuthenticationDevice[i].Clone();
                    }
                }
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // array check
                    if (this.m_AuthenticationDevice == null && obj.AuthenticationDevice != null ||
                        this.m_AuthenticationDevice != null && obj.AuthenticationDevice == null)
                    {
                        return false;
                    }

                    if (this.m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        // A length mismatch returns before the loop, so indexing obj's array by
                        // this array's positions cannot go out of range.
                        if (this.m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
                        {
                            // A null entry matches only a null entry at the same position.
                            if (this.m_AuthenticationDevice[i] == null && obj.AuthenticationDevice[i] != null ||
                                this.m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] == null)
                            {
                                return false;
                            }

                            // Non-null entries are compared through the AuthenticationDevice
                            // Equals of obj's element, given this list's element.
                            if (this.m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] != null &&
                                !obj.AuthenticationDevice[i].Equals(this.m_AuthenticationDevice[i]))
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

            return false;
        }

        /// <summary>
        /// Add the value of array. (Automatically increment 1 array)
        /// </summary>
        /// <param name="target">Added value</param>
        /// <returns>Array number added value</returns>
        public int Add(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice target)
        {
            // Turning null into an empty array makes the first Add produce a one-element array and
            // return index 0.
            if (this.m_AuthenticationDevice == null)
            {
                this.m_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[0];
            }

            // Each Add copies the whole array, so building a list of n items clones elements about
            // n squared over two times.
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length + 1];
            for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
            {
                if (this.m_AuthenticationDevice[i] != null)
                {
                    tmp[i] = this.m_AuthenticationDevice[i].Clone();
                }
            }

            // The list stores a clone of target, so later changes to target do not reach the list.
            // target must be non-null because its Clone is called.
            tmp[this.m_AuthenticationDevice.Length] = target.Clone();

            this.m_AuthenticationDevice = tmp;

            // Returns the new element's index. With two existing elements the new length is 3 and
            // the result is 2.
            return this.m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// Delete the specified array value. (Automatically decrement 1 array)
        /// </summary>
        /// <param name="target">Deleted array number</param>
        public void RemoveAt(int target)
        {
            // Array is null, ends
            if (this.m_AuthenticationDevice == null)
            {
                return;
            }

            // An index below zero or at or past the length leaves the array unchanged, and nothing
            // tells the caller.
            if (target < 0 || target >= this.m_AuthenticationDevice.Length)
            {
                return;
            }

            int count = 0;

            // Example: removing index 1 from three elements gives a two-slot array, with old
            // elements 0 and 2 placed at 0 and 1.
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[this.m_AuthenticationDevice.Length - 1];

            for (int i = 0; i < this.m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_AuthenticationDevice[i] != null && count < tmp.Length)
                    {
                        tmp[count] = this.m_AuthenticationDevice[i].Clone();
                    }

                    // count also advances past null entries, so a null slot keeps its place in the
                    // shortened array instead of being squeezed out.
                    count++;
                }
            }

            this.m_AuthenticationDevice = tmp;
        }

        /// <summary>
        /// Array size (Be excluded for serialize)
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_AuthenticationDevice == null)
                {
                    return "0";
                }
                else
                {
                    // The count is returned as a decimal string, for example "3" for three
                    // entries.
                    return this.m_AuthenticationDevice.Length.ToString();
                }
            }
            // Any value assigned here is discarded, so the count always reflects the array itself.
            set
            {
                
            }
        }

        /// <summary>
        /// AuthenticationDevice
        /// Please use the Add or RemoveAt method to the array accessor.
        /// The type is
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice
        {
            get
            {
                return this.m_AuthenticationDevice;
            }
            set
            {
                // The given array is stored as is, with no copy, so the caller and this list share
                // the same array and elements.
                this.m_AuthenticationDevice = value;
            }
        }

        /// <summary>
        /// Member variable
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;
    }
}
