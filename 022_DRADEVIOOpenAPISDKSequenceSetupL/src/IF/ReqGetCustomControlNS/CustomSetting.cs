/*
 * Holds one optional string, ID, with a Clone that copies it to a new instance and an Equals that
 * compares it null-aware and ordinally.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomControlNS
{
    public class CustomSetting
    {
        /// <summary>
        /// Starts null, since the constructor sets nothing; a null ID equals only another null ID.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSetting()
        {
        }


        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>CustomSetting instance</returns>
        public CustomSetting Clone()
        {
            CustomSetting tmpObj = new CustomSetting();
            tmpObj.ID = this.m_ID;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target CustomSetting instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(CustomSetting obj)
        {
            // A null argument returns false before ID is compared.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    // Ordinal and case-sensitive, so "a" and "A" are different IDs.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // Stored as given; no format check is made, and an empty string is kept distinct
                // from null.
                this.m_ID = value;
            }
        }
    }
}
