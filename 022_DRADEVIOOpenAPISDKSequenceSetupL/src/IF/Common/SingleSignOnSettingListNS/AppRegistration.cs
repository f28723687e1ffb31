/*
 * Holds one optional string, No, with a Clone that copies it to a new instance and an Equals that
 * compares it with null-aware ordinal string equality; the XmlElement attribute fixes its
 * serialized element name as No.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS
{
    public class AppRegistration
    {
        private string m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppRegistration()
        {
        }


        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>AppRegistration instance</returns>
        public AppRegistration Clone()
        {
            AppRegistration tmpObj = new AppRegistration();
            tmpObj.No = this.m_No;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target AppRegistration instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(AppRegistration obj)
        {
            // A null argument never matches, but two instances with No null on both sides do.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((this.m_No == null && obj.No != null)
                    || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    // Compared case-sensitively and ordinally, so "01" and "1" are different
                    // values.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// No
        /// </summary>
        [XmlElement("No")]
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                // Stored as given, with no trimming or format check, so an empty string is kept
                // distinct from null.
                this.m_No = value;
            }
        }

    }
}
