/*
 * Pairs the supported encryption types and password types for PDF scan output. Both are held in
 * objects created once in the constructor and exposed only through getters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// EncryptionType Setting class
    /// </summary>
    public class ScanEncryptionTypeSettingInfo
    {
        #region "Private variable"
        private ScanEncryptionTypeSupportable m_EncryptionType;
        private ScanPasswordTypeSupportable m_PasswordType;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEncryptionTypeSettingInfo()
        {
            // Both members are created here so the getters never return null; callers change their
            // contents, not the references.
            m_EncryptionType = new ScanEncryptionTypeSupportable();
            m_PasswordType = new ScanPasswordTypeSupportable();
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// Encryption Type (pdf)
        /// </summary>
        public ScanEncryptionTypeSupportable EncryptionType
        {
            // Returns the same instance on every call.
            get
            {
                return this.m_EncryptionType;
            }
        }

        /// <summary>
        /// Password type　(pdf)
        /// </summary>
        public ScanPasswordTypeSupportable PasswordType
        {
            get
            {
                return this.m_PasswordType;
            }
        }
        #endregion
    }

}
