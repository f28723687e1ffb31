/*
 * Groups one icon's file path, number and registration status. The constructor creates a
 * StatusInfo at once, so IconRegistrationStatus is non-null unless a caller later sets it to null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class IconRegistrationItem
    {
        private String m_IconFilePath;
        /// <summary>
        /// The constructor does not set this, so it starts at 0 until IconNumber is assigned.
        /// </summary>
        private Int32 m_IconNumber;
        private StatusInfo m_IconRegistrationStatus;
        
        #region IconFilePath property.

        public String IconFilePath
        {
            get
            {
                return m_IconFilePath;
            }
            set
            {
                m_IconFilePath = value;
            }
        }
        #endregion
        
        #region IconNumber property.

        public Int32 IconNumber
        {
            get
            {
                return m_IconNumber;
            }
            set
            {
                m_IconNumber = value;
            }
        }
        #endregion
        
        #region IconRegistrationStatus property.

        public StatusInfo IconRegistrationStatus
        {
            get
            {
                return m_IconRegistrationStatus;
            }
            set
            {
                m_IconRegistrationStatus = value;
            }
        }

        #endregion

        public IconRegistrationItem() {
            // Creating the status here lets callers set its fields without first checking for
            // null.
            this.m_IconRegistrationStatus = new StatusInfo();
        }
    }
}
