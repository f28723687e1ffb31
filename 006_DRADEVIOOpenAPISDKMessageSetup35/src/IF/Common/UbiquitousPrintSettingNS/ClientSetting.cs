/*
 * Holds three string settings, Enable, Timeout and PrintProtocolSetting, each mapped by
 * XmlSerializer to a child element of the same name. The values are kept as text with no
 * conversion, so a timeout is stored exactly as written, with no unit or range applied. Clone
 * builds a new instance through the property setters. Equals compares the three values in order
 * and stops at the first difference.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS
{
    public class ClientSetting
    {
        #region Members	
        /// <summary>
        /// Member of m_Enable
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// Member of m_Timeout
        /// </summary>
        private string m_Timeout;
        /// <summary>
        /// Member of m_PrintProtocolSetting
        /// </summary>
        private string m_PrintProtocolSetting;
        #endregion  

        #region Creator
        /// <summary>
        /// This is the default constructor of the class ClientSetting.
        /// </summary>

        public ClientSetting()
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>ClientSetting cloned object.</returns>
        public ClientSetting Clone()
        {
            // The default constructor leaves all three fields null, so any value not copied below
            // would be null in the clone; because strings are immutable, sharing them gives an
            // independent copy.
            ClientSetting clone = new ClientSetting();

            clone.Enable = this.m_Enable;
            clone.Timeout = this.m_Timeout;
            clone.PrintProtocolSetting = this.m_PrintProtocolSetting;

            return clone;

        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(ClientSetting obj)
        {
            if (obj != null)
            {

                // A null value matches only another null. The else-if calls string.Equals only
                // when both values are set, and that comparison is ordinal and case-sensitive, so
                // "true" and "True" differ.
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;

                }
                else if ((this.m_Enable != null && obj.Enable != null) && obj.Enable.Equals(this.m_Enable) == false)
                {
                    return false;

                }
                // Timeout is compared as text, so "30" and "030" count as different values even
                // though they hold the same number.
                if (this.m_Timeout == null && obj.Timeout != null ||
                    this.m_Timeout != null && obj.Timeout == null)
                {
                    return false;

                }
                else if ((this.m_Timeout != null && obj.Timeout != null) && obj.Timeout.Equals(this.m_Timeout) == false)
                {
                    return false;

                }
                if (this.m_PrintProtocolSetting == null && obj.PrintProtocolSetting != null ||
                    this.m_PrintProtocolSetting != null && obj.PrintProtocolSetting == null)
                {
                    return false;

                }
                else if ((this.m_PrintProtocolSetting != null && obj.PrintProtocolSetting != null) && obj.PrintProtocolSetting.Equals(this.m_PrintProtocolSetting) == false)
                {
                    return false;

                }

            }
            else
            {
                // A null argument never matches, whatever this instance holds.
                return false;
            }
            // Reached only after all three pairs are either both null or equal strings.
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
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        /// <summary>
        /// Accessor of Timeout .
        /// </summary>
        [System.Xml.Serialization.XmlElement("Timeout")]
        public string Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }
        /// <summary>
        /// Accessor of PrintProtocolSetting .
        /// </summary>
        [System.Xml.Serialization.XmlElement("PrintProtocolSetting")]
        public string PrintProtocolSetting
        {
            get { return this.m_PrintProtocolSetting; }
            set { this.m_PrintProtocolSetting = value; }
        }
        #endregion

    }
}
