/*
 * Holds six cache-related settings as plain strings, which XmlSerializer reads and writes as child
 * elements named after each property. Clone makes a field-by-field copy and Equals compares two
 * instances field by field. No value is parsed or range-checked here, so a timing, interval or
 * date is kept exactly as the text it was given. Null stands for a value that was never set. Clone
 * and Equals read this instance's backing fields but the other object's public properties, so they
 * agree only while each accessor just returns or stores its field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CacheFunctionSettingNS
{
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor and the read/write properties to
    /// build and fill an instance; every field starts as null until a setter or the serializer
    /// assigns it.
    /// </summary>
    public class CacheFunctionSetting
    {
        #region Members	
        /// <summary>
        /// Member of m_Enable
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// Member of m_ConnectionRetryTiming
        /// </summary>
        private string m_ConnectionRetryTiming;
        /// <summary>
        /// Member of m_RetryIntervalTime
        /// </summary>
        private string m_RetryIntervalTime;
        /// <summary>
        /// Member of m_CacheValidityDateSetting
        /// </summary>
        private string m_CacheValidityDateSetting;
        /// <summary>
        /// Member of m_CacheValidityDate
        /// </summary>
        private string m_CacheValidityDate;
        /// <summary>
        /// Member of m_OverwriteUserInfo
        /// </summary>
        private string m_OverwriteUserInfo;
        #endregion  

        #region Creator
        /// <summary>
        /// This is the default constructor of the class CacheFunctionSetting.
        /// </summary>

        public CacheFunctionSetting()
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>CacheFunctionSetting cloned object.</returns>
        public CacheFunctionSetting Clone()
        {
            // Strings are immutable, so copying references is enough for a fully independent
            // clone: later setting a property on either object never changes the other.
            CacheFunctionSetting clone = new CacheFunctionSetting();

            clone.Enable = this.m_Enable;
            clone.ConnectionRetryTiming = this.m_ConnectionRetryTiming;
            clone.RetryIntervalTime = this.m_RetryIntervalTime;
            clone.CacheValidityDateSetting = this.m_CacheValidityDateSetting;
            clone.CacheValidityDate = this.m_CacheValidityDate;
            clone.OverwriteUserInfo = this.m_OverwriteUserInfo;

            return clone;

        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(CacheFunctionSetting obj)
            {
                // A null argument makes the method return false in the final else branch;
                // otherwise the fields are checked in declaration order and the first mismatch
                // returns false at once.
                if (obj != null)
                {

                    // The first test catches exactly one side being null, while both null counts
                    // as a match and falls through to the next field. Example: Enable null on both
                    // sides passes; "1" here against null there returns false.
                    if (this.m_Enable == null && obj.Enable != null ||
                        this.m_Enable != null && obj.Enable == null)
                    {
                        return false;

                    }
                    else if ((this.m_Enable != null && obj.Enable != null) && obj.Enable.Equals(this.m_Enable) == false)
                    {
                        return false;

                    }
                    // Same two-step pattern for ConnectionRetryTiming. string.Equals is ordinal
                    // and case-sensitive, so "10" and "010" differ even if both would be read as
                    // the same number.
                    if (this.m_ConnectionRetryTiming == null && obj.ConnectionRetryTiming != null ||
                        this.m_ConnectionRetryTiming != null && obj.ConnectionRetryTiming == null)
                    {
                        return false;

                    }
                    else if ((this.m_ConnectionRetryTiming != null && obj.ConnectionRetryTiming != null) && obj.ConnectionRetryTiming.Equals(this.m_ConnectionRetryTiming) == false)
                    {
                        return false;

                    }
                    if (this.m_RetryIntervalTime == null && obj.RetryIntervalTime != null ||
                        this.m_RetryIntervalTime != null && obj.RetryIntervalTime == null)
                    {
                        return false;

                    }
                    else if ((this.m_RetryIntervalTime != null && obj.RetryIntervalTime != null) && obj.RetryIntervalTime.Equals(this.m_RetryIntervalTime) == false)
                    {
                        return false;

                    }
                    if (this.m_CacheValidityDateSetting == null && obj.CacheValidityDateSetting != null ||
                        this.m_CacheValidityDateSetting != null && obj.CacheValidityDateSetting == null)
                    {
                        return false;

                    }
                    else if ((this.m_CacheValidityDateSetting != null && obj.CacheValidityDateSetting != null) && obj.CacheValidityDateSetting.Equals(this.m_CacheValidityDateSetting) == false)
                    {
                        return false;

                    }
                    // CacheValidityDate is compared as raw text, so two strings for the same date
                    // written in different formats are unequal.
                    if (this.m_CacheValidityDate == null && obj.CacheValidityDate != null ||
                        this.m_CacheValidityDate != null && obj.CacheValidityDate == null)
                    {
                        return false;

                    }
                    else if ((this.m_CacheValidityDate != null && obj.CacheValidityDate != null ) && obj.CacheValidityDate.Equals(
                             this.m_CacheValidityDate) == false)
                    {
                        return false;

                    }
                    if (this.m_OverwriteUserInfo == null && obj.OverwriteUserInfo != null ||
                        this.m_OverwriteUserInfo != null && obj.OverwriteUserInfo == null)
                    {
                        return false;

                    }
                    else if ((this.m_OverwriteUserInfo != null && obj.OverwriteUserInfo != null) && obj.OverwriteUserInfo.Equals(this.m_OverwriteUserInfo) == false)
                    {
                        return false;

                    }

                }
                else
                {
                    return false;
                }
                // Reached only when the argument is non-null and all six fields matched. This
                // method takes a CacheFunctionSetting, so it overloads rather than overrides
                // object.Equals(object); callers that use the object version still compare
                // references.
                return true;
            }


        #endregion

        #region Accessors
        /// <summary>
        /// Accessor of Enable .
        /// </summary>
        [System.Xml.Serialization.XmlElement("Enable")]
        public string Enable
        {
            // The XmlElement attribute fixes the element name, so renaming this property would not
            // change the XML it reads or writes.
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>
        /// Accessor of ConnectionRetryTiming .
        /// </summary>
        [System.Xml.Serialization.XmlElement("ConnectionRetryTiming")]
        public string ConnectionRetryTiming
        {
            get { return this.m_ConnectionRetryTiming; }
            set { this.m_ConnectionRetryTiming = value; }
        }
        /// <summary>
        /// Accessor of RetryIntervalTime .
        /// </summary>
        [System.Xml.Serialization.XmlElement("RetryIntervalTime")]
        public string RetryIntervalTime
        {
            get { return this.m_RetryIntervalTime; }
            set { this.m_RetryIntervalTime = value; }
        }
        /// <summary>
        /// Accessor of CacheValidityDateSetting .
        /// </summary>
        [System.Xml.Serialization.XmlElement("CacheValidityDateSetting")]
        public string CacheValidityDateSetting
        {
            get { return this.m_CacheValidityDateSetting; }
            set { this.m_CacheValidityDateSetting = value; }
        }
        /// <summary>
        /// Accessor of CacheValidityDate .
        /// </summary>
        [System.Xml.Serialization.XmlElement("CacheValidityDate")]
        public string CacheValidityDate
        {
            get { return this.m_CacheValidityDate; }
            set { this.m_CacheValidityDate = value; }
        }
        /// <summary>
        /// Accessor of OverwriteUserInfo .
        /// </summary>
        [System.Xml.Serialization.XmlElement("OverwriteUserInfo")]
        public string OverwriteUserInfo
        {
            get { return this.m_OverwriteUserInfo; }
            set { this.m_OverwriteUserInfo = value; }
        }
        #endregion

    }
}
