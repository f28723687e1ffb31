/*
 * A growable list of authentication devices, stored in a plain array that Add and RemoveAt replace
 * with a resized copy. Every kept device is copied through AuthenticationDevice.Clone on each
 * change, so earlier references to items no longer belong to the list. Clone and Equals walk the
 * array slot by slot. ArraySize reports the count as a string for XML output, where each device
 * becomes a repeated AuthenticationDevice element.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceInfoNS
{
    public class AuthenticationDeviceList
    {

        public AuthenticationDeviceList()
        {
            m_AuthenticationDevice = null;
        }

        /// <summary>
        /// Builds an array of equal length and clones each non-null device into it; null slots stay
        /// null. Example: [d0, null] becomes [d0', null].
        /// </summary>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList c = new AuthenticationDeviceList();
            if (null != m_AuthenticationDevice)
            {
                c.AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length];
                for (int i = 0; i < m_AuthenticationDevice.Length; i++)
                {
                    if (null != m_AuthenticationDevice[i])
                    {
                        c.AuthenticationDevice[i] = m_AuthenticationDevice[i].Clone();
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Both arrays null counts as equal, while a null array and an empty array do not.
        /// Otherwise the lengths must match, and each slot must be null on both sides or equal by
        /// AuthenticationDevice.Equals; the first differing slot returns false.
        /// </summary>
        public bool Equals(AuthenticationDeviceList obj)
        {
            if (null != obj)
            {
                if (null != obj)
                {
                    if (null == m_AuthenticationDevice && null != obj.AuthenticationDevice ||
                            null != m_AuthenticationDevice && null == obj.AuthenticationDevice)
                    {
                        return false;
                    }
                    else if (null != m_AuthenticationDevice && null != obj.AuthenticationDevice)
                    {
                        if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_AuthenticationDevice.Length; i++)
                        {
                            if (null == m_AuthenticationDevice[i] && null != obj.AuthenticationDevice[i] ||
                                    null != m_AuthenticationDevice[i] && null == obj.AuthenticationDevice[i])
                            {
                                return false;
                            }
                            else if (null != m_AuthenticationDevice[i] && null != obj.AuthenticationDevice[i] &&
                                            !obj.AuthenticationDevice[i].Equals(m_AuthenticationDevice[i]))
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Example: with three devices, a four-slot array is built, the three are cloned into slots
        /// 0 to 2, a clone of target goes into slot 3, and 3 is returned. A null target throws
        /// NullReferenceException at target.Clone(), after a null array has already been replaced
        /// by an empty one.
        /// </summary>
        public int Add(DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice target)
        {
            if (null == m_AuthenticationDevice)
            {
                // Starting from an empty array lets the first Add take the same copy path, and
                // that call returns 0.
                m_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[0];
            }
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] o = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length + 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (null != m_AuthenticationDevice[i])
                {
                    o[i] = m_AuthenticationDevice[i].Clone();
                }
            }
            o[m_AuthenticationDevice.Length] = target.Clone();
            m_AuthenticationDevice = o;
            return m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// A null array, or an index below 0 or at least the length, returns without change or
        /// error.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (null == m_AuthenticationDevice)
            {
                return;
            }
            if (target < 0 || m_AuthenticationDevice.Length <= target)
            {
                return;
            }
            // k counts kept slots, null ones included, so the devices after the removed index
            // shift down by one. Example: removing index 0 of [a, b, c] gives [b', c'].
            int k = 0;
            DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] o = new DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[m_AuthenticationDevice.Length - 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (null != m_AuthenticationDevice[i])
                    {
                        if (k < o.Length)
                        {
                            o[k] = m_AuthenticationDevice[i].Clone();
                        }
                    }
                    k++;
                }
            }
            // Removing the last remaining device leaves an empty array rather than null, so
            // ArraySize then takes the length branch and still returns "0".
            m_AuthenticationDevice = o;
        }

        /// <summary>
        /// ArraySize的存取子
        /// </summary>
        public string ArraySize
        {
            // Computed from the array on each read, such as "2" for two devices and "0" when the
            // array is null.
            get
            {
                if (null == m_AuthenticationDevice)
                {
                    return "0";
                }
                else
                {
                    return m_AuthenticationDevice.Length.ToString();
                }
            }
            // XmlSerializer writes only public properties that have both accessors, so this empty
            // setter lets the count be serialized; any value read back is ignored.
            set
            {
            }
        }

        /// <summary> 
        /// AuthenticationDevice 
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m_AuthenticationDevice;

        /// <summary> 
        /// AuthenticationDevice的存取子
        /// </summary>
        [XmlElement("AuthenticationDevice")]
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice
        {
            // The setter keeps the caller's array itself, so changes made to that array afterwards
            // are visible here until Add or RemoveAt swaps in a new array.
            set { m_AuthenticationDevice = value; }
            get { return m_AuthenticationDevice; }
        }
    }
}
