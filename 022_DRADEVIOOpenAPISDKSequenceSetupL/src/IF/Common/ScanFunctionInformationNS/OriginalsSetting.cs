/*
 * Wraps a single optional SettingDetails child, which the constructor leaves null. Clone copies it
 * through the child's own Clone when present, and Equals treats two null children as equal and
 * otherwise defers to the child's Equals.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class OriginalsSetting
    {
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SettingDetails m_SettingDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalsSetting()
        {
            m_SettingDetails = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>OriginalsSetting instance</returns>
        public OriginalsSetting Clone()
        {
            OriginalsSetting tmpObj = new OriginalsSetting();
            // Checked first because Clone is called on the child; an unset child stays null in the
            // copy.
            if (m_SettingDetails != null)
            {
                tmpObj.SettingDetails = this.m_SettingDetails.Clone();
            }
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target OriginalsSetting instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(OriginalsSetting obj)
        {
            // A null argument never matches, while two instances with no SettingDetails do.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((this.m_SettingDetails == null && obj.SettingDetails != null)
                    || (this.m_SettingDetails != null && obj.SettingDetails == null))
                {
                    return false;
                }
                if (this.m_SettingDetails != null && obj.SettingDetails != null)
                {
                    // The argument's child is the receiver here, so that type's Equals decides
                    // whether the two details match.
                    if (!obj.SettingDetails.Equals(this.m_SettingDetails))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //SettingDetails
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SettingDetails SettingDetails
        {
            get
            {
                return m_SettingDetails;
            }
            set
            {
                // Stores the reference as given, so the caller and this object share it until
                // Clone is used.
                m_SettingDetails = value;
            }
        }
    }
}
