/*
 * Wraps an array of AuthenticationDevice objects so it can be grown, shrunk, copied and compared
 * element by element, and serialized as repeated AuthenticationDevice elements. Add and RemoveAt
 * never resize in place. Each builds a new array, passes the kept elements through their Clone,
 * and swaps the new array in, so any array read earlier from the property is left as it was.
 * ArraySize reports the current count as a string, and a null array counts as zero.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Schema type : AppResExtGetDeviceInfo.AuthenticationDeviceList
    /// </summary>
    public class AuthenticationDeviceList
    {
        #region Local Variables

        /// <summary>
        /// Vendor and model information
        /// </summary>
        private AuthenticationDevice[] m_AuthenticationDevice;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public AuthenticationDeviceList()
        {
            // Null means no list at all; this is distinct from a zero-length array when Equals
            // compares lists.
            this.m_AuthenticationDevice = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone AuthenticationDeviceList
        /// </summary>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList target = new AuthenticationDeviceList();

            // A null array stays null on the copy; it is not turned into an empty array.
            if (m_AuthenticationDevice != null)
            {
                // The copy gets an array of the same length. Null slots stay null because only
                // non-null entries are cloned.
                target.AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length];
                for (Int32 i = 0; i < m_AuthenticationDevice.Length; i++)
                {
                    // Each device is copied through its own Clone, not by sharing the reference.
                    if (m_AuthenticationDevice[i] != null) target.AuthenticationDevice[i] = m_AuthenticationDevice[i].Clone();
                }
            }


            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of AuthenticationDeviceList.
        /// </summary>
        public bool Equals(AuthenticationDeviceList obj)
        {
            // Two lists compare equal only if they have the same length and matching entries in
            // the same order.
            if (obj == null)
            {
                return false;
            }
            else
            {
                if (obj != null)
                {
                    // Null and empty are different here: a null array against a zero-length array
                    // returns false.
                    if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null) ||
                     (m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
                    {
                        return false;

                    }
                    if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
                    {
                        // The lengths are compared before any element, so the loop can index both
                        // arrays with the same i.
                        if (m_AuthenticationDevice.Length != obj.AuthenticationDevice.Length)
                        {
                            return false;
                        }
                        else
                        {
                            for (Int32 i = 0; i < m_AuthenticationDevice.Length; i++)
                            {

                                // Element i must be null on both sides, or non-null on both sides
                                // and equal.
                                if ((m_AuthenticationDevice[i] == null && obj.AuthenticationDevice[i] != null) ||
                                 (m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] == null))
                                {
                                    return false;

                                }
                                // Uses each device's own Equals. Because order matters, [a,b] and
                                // [b,a] are unequal.
                                if (m_AuthenticationDevice[i] != null && obj.AuthenticationDevice[i] != null &&
                                 !obj.AuthenticationDevice[i].Equals(m_AuthenticationDevice[i]))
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
                // Reached when both arrays are null, or when they have the same length and every
                // slot matches.
                return true;
            }

        }

        #endregion Equals

        #region Methods
        /// <summary>
        /// Add-method for the Array of AuthenticationDevice.
        /// </summary>
        public int Add(AuthenticationDevice target)
        {
            // A null array is treated as empty, so the first Add produces a one-element array and
            // returns 0.
            if (m_AuthenticationDevice == null)
            {
                m_AuthenticationDevice = new AuthenticationDevice[0];
            }

            // A new array one slot longer is allocated for every Add, so n calls copy the earlier
            // elements n times over.
            AuthenticationDevice[] temp_AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length + 1];
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                // Existing devices are cloned into the new array, and null slots stay null.
                if (m_AuthenticationDevice[i] != null)
                    temp_AuthenticationDevice[i] = m_AuthenticationDevice[i].Clone();
            }
            // target.Clone() is called unconditionally, so a null target throws
            // NullReferenceException before the array is replaced, leaving the list unchanged.
            temp_AuthenticationDevice[m_AuthenticationDevice.Length] = target.Clone();
            m_AuthenticationDevice = temp_AuthenticationDevice;

            // Returns the index of the new element. For example, with two existing devices the new
            // array has length 3 and 2 is returned.
            return m_AuthenticationDevice.Length - 1;
        }

        /// <summary>
        /// RemoveAt-method for the Array of AuthenticationDevice.
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array returns without any change.
            if (m_AuthenticationDevice == null)
            {
                return;
            }
            // An index below 0 or at or past the length also returns without change or error; for
            // example, RemoveAt(3) on three devices does nothing.
            if (target < 0 || target >= m_AuthenticationDevice.Length)
            {
                return;
            }
            int index = 0;
            // Safe from a negative length, because the range check above guarantees at least one
            // element.
            AuthenticationDevice[] temp_AuthenticationDevice = new AuthenticationDevice[m_AuthenticationDevice.Length - 1];
            // index counts the slots written in the new array. For [a,b,c] with target 1: a goes
            // to 0, b is skipped, and c goes to 1, giving [a,c].
            for (int i = 0; i < m_AuthenticationDevice.Length; i++)
            {
                if (target != i)
                {
                    if (m_AuthenticationDevice[i] != null && index < temp_AuthenticationDevice.Length)
                        temp_AuthenticationDevice[index] = m_AuthenticationDevice[i].Clone();
                    // index advances even for a null element, so a null slot keeps its place
                    // relative to the others.
                    index = index + 1;
                }
            }
            // Removing the only element leaves a zero-length array, not null; ArraySize reports
            // "0" in both cases.
            m_AuthenticationDevice = temp_AuthenticationDevice;

        }

        #endregion Methods

        #region Parameter methods
        /// <summary>
        /// Array size of AuthenticationDevice list.
        /// </summary>
        public String ArraySize
        {
            get
            {
                // A null array reports "0" instead of throwing.
                if (m_AuthenticationDevice == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_AuthenticationDevice.Length.ToString();
                }
            }

            // Any incoming value is discarded, so the count always follows the array. Having a
            // setter lets XmlSerializer treat the property as read/write.
            set { }
        }

        /// <summary>
        /// Vendor and model information
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice
        {
            // Returns the live array, not a copy, so writing to its slots changes this list.
            get
            {
                return m_AuthenticationDevice;
            }
            set
            {
                // Stores the caller's array reference as given, so the caller and the list share
                // it until the next Add or RemoveAt replaces it.
                this.m_AuthenticationDevice = value;
            }
        }
        #endregion Parameter methods
    }
}
