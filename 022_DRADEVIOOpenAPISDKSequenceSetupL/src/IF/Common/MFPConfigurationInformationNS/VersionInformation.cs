/*
 * Holds two optional strings, Type and VersionInfo, with a copying Clone and a field-by-field
 * Equals. Clone builds a fresh instance and copies both strings, and because strings are immutable
 * the copy cannot change the original's values. Equals checks Type before VersionInfo and stops at
 * the first mismatch.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
{
    public class VersionInformation
    {
        /// <summary>
        /// Neither field is set by the constructor, so both start null, and Clone and Equals both
        /// handle null in each field.
        /// </summary>
        private string m_Type;
        private string m_VersionInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public VersionInformation()
        {
        }


        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>VersionInformation instance</returns>
        public VersionInformation Clone()
        {
            VersionInformation tmpObj = new VersionInformation();
            tmpObj.Type = this.m_Type;
            tmpObj.VersionInfo = this.m_VersionInfo;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target VersionInformation instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(VersionInformation obj)
        {
            // A null argument never matches, even though an instance whose fields are both null
            // does match another such instance.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Null on exactly one side is a mismatch; e.g. Type null here and "1" in obj
                // returns false. Both null falls through to the VersionInfo check.
                if ((this.m_Type == null && obj.Type != null)
                    || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }

                if ((this.m_VersionInfo == null && obj.VersionInfo != null)
                    || (this.m_VersionInfo != null && obj.VersionInfo == null))
                {
                    return false;
                }
                if (this.m_VersionInfo != null && obj.VersionInfo != null)
                {
                    // Non-null values are compared with string.Equals, which is ordinal and
                    // case-sensitive, so "v1" and "V1" differ.
                    if (!obj.VersionInfo.Equals(this.m_VersionInfo))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //Type
        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }
        //VersionInfo
        public string VersionInfo
        {
            get
            {
                return m_VersionInfo;
            }
            set
            {
                this.m_VersionInfo = value;
            }
        }
    }
}
