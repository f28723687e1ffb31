using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceInformationNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS
{
    /// <summary>
    /// Class to realize a element of "AuthenticationDeviceLoginInfo" described in the Common I/F Specification<BR />
    /// Meaning of the element : Authentication Device Login Information
    /// </summary>
    public class AuthenticationDeviceLoginInfo
    {
        /// local variables

        /// <summary>
        /// Login from authentication device details
        /// </summary>
        private string m_LoginFromAuthDevice;

        /// <summary>
        /// Sign in to activate the application
        /// </summary>
        private string m_AutoLogoutLoginControl;

        /// <summary>
        /// Authentication Device Information
        /// </summary>
        private AuthenticationDeviceInformation m_AuthenticationDevice;

        /// public constructor

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        public AuthenticationDeviceLoginInfo()
        {
            // Only the device information is set explicitly; the two string fields keep their
            // default of null, so a new instance compares equal to another new instance.
            m_AuthenticationDevice = null;
        }

        /// public method

        /// <summary>
        /// The cloning method of the class AuthenticationDeviceLoginInfo
        /// </summary>
        /// <returns>The instance of the same class as the original</returns>
        public AuthenticationDeviceLoginInfo Clone()
        {

            // The copy is deep for the device information and shares the two strings, which is
            // harmless because strings are immutable.
            AuthenticationDeviceLoginInfo aret = new AuthenticationDeviceLoginInfo();
            aret.LoginFromAuthDevice = m_LoginFromAuthDevice;
            aret.AutoLogoutLoginControl = m_AutoLogoutLoginControl;
            // A null device information stays null in the copy instead of becoming an empty
            // instance, so Equals still treats the original and the copy as equal.
            if (m_AuthenticationDevice != null)
            {
                aret.AuthenticationDevice = m_AuthenticationDevice.Clone();
            }

            return (aret);
        }

        /// <summary>
        /// The equivalence comparison method of the class AuthenticationDeviceLoginInfo
        /// </summary>
        /// <param name="obj">An instance of the class to be compared with</param>
        /// <returns>
        /// Whether or not all variable fields are compared with their values equivalent as a result of comparing the bottom-level elements
        /// TRUE : Both values match
        /// FALSE : Values do not match
        /// </returns>
        public bool Equals(AuthenticationDeviceLoginInfo obj)
        {
            // A null argument always gives false, even though this instance may itself hold only
            // null fields.
            if (obj != null)
            {
                // The comparison of m_LoginFromAuthDevice (Login from authentication device details)
                if (((m_LoginFromAuthDevice == null) && (obj.LoginFromAuthDevice != null))
                    || ((m_LoginFromAuthDevice != null) && (obj.LoginFromAuthDevice == null)))
                {
                    // One side null and the other not counts as a difference, while both null
                    // counts as equal, so null and an empty string are never treated as the same
                    // value.
                    return (false);
                }
                if ((m_LoginFromAuthDevice != null) && (obj.LoginFromAuthDevice != null))
                {
                    // This is an ordinal, case-sensitive string comparison, so "ON" and "on"
                    // differ.
                    if (obj.LoginFromAuthDevice.Equals(m_LoginFromAuthDevice) == false)
                    {
                        return (false);
                    }
                }


                // The comparison of m_AutoLogoutLoginControl (Sign in to activate the application)
                if (((m_AutoLogoutLoginControl == null) && (obj.AutoLogoutLoginControl != null))
                    || ((m_AutoLogoutLoginControl != null) && (obj.AutoLogoutLoginControl == null)))
                {
                    return (false);
                }
                if ((m_AutoLogoutLoginControl != null) && (obj.AutoLogoutLoginControl != null))
                {
                    if (obj.AutoLogoutLoginControl.Equals(m_AutoLogoutLoginControl) == false)
                    {
                        return (false);
                    }
                }


                // The comparison of m_AuthenticationDevice (Authentication Device Information)
                if (((m_AuthenticationDevice == null) && (obj.AuthenticationDevice != null))
                    || ((m_AuthenticationDevice != null) && (obj.AuthenticationDevice == null)))
                {
                    return (false);
                }
                // Equality is delegated to the nested type's own Equals, so the comparison is only
                // as deep as that method goes.
                if ((m_AuthenticationDevice != null) && (obj.AuthenticationDevice != null))
                {
                    if (obj.AuthenticationDevice.Equals(m_AuthenticationDevice) == false)
                    {
                        return (false);
                    }
                }
                // Fields are compared in declaration order and the first mismatch returns at once;
                // true is reached only when all three match.
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// A getter/setter of the variable m_LoginFromAuthDevice (Login from authentication device details) 
        /// </summary>
        public string LoginFromAuthDevice
        {
            get { return m_LoginFromAuthDevice; }
            set { m_LoginFromAuthDevice = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_AutoLogoutLoginControl (Sign in to activate the application) 
        /// </summary>
        public string AutoLogoutLoginControl
        {
            get { return m_AutoLogoutLoginControl; }
            set { m_AutoLogoutLoginControl = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_AuthenticationDevice (Authentication Device Information) 
        /// </summary>
        public AuthenticationDeviceInformation AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
            set { m_AuthenticationDevice = value; }
        }
    }
}
