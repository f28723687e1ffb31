using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PreviewSettingNS
{
    /// <summary>
    /// Preview settings kept as strings; values are not validated here.
    /// </summary>
    public class PreviewSetting
    {
        #region Members	
        /// <summary>
        /// Member of m_Enable
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// Member of m_DisplayType
        /// </summary>
        private string m_DisplayType;
        #endregion  

        #region Creator
        /// <summary>
        /// This is the default constructor of the class PreviewSetting.
        /// </summary>

        public PreviewSetting()
        {
        }

        #endregion

        #region Methods
        /// <summary>
        /// Clone me.
        /// </summary>
        /// <returns>PreviewSetting cloned object.</returns>
        public PreviewSetting Clone()
        {
            // Both fields are strings, so a reference copy gives an independent clone.
            PreviewSetting clone = new PreviewSetting();

            clone.Enable = this.m_Enable;
            clone.DisplayType = this.m_DisplayType;

            return clone;

        }
        /// <summary>
        /// Returns whether the value equals to target object.
        /// </summary>
        /// <param name="obj">Target of comparison.</param>
        /// <returns>Returns whether the value equals to target object.</returns>
        public bool Equals(PreviewSetting obj)
        {
            // A null argument never equals this instance.
            if (obj != null)
            {

                // Both null is equal, one null is not, otherwise ordinal comparison; checks stop
                // at the first mismatch.
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;

                }
                else if ((this.m_Enable != null && obj.Enable != null) && obj.Enable.Equals(this.m_Enable) == false)
                {
                    return false;

                }
                if (this.m_DisplayType == null && obj.DisplayType != null ||
                    this.m_DisplayType != null && obj.DisplayType == null)
                {
                    return false;

                }
                else if ((this.m_DisplayType != null && obj.DisplayType != null) && obj.DisplayType.Equals(this.m_DisplayType) == false)
                {
                    return false;

                }

            }
            else
            {
                return false;
            }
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
        /// Accessor of DisplayType .
        /// </summary>
        [System.Xml.Serialization.XmlElement("DisplayType")]
        public string DisplayType
        {
            get { return this.m_DisplayType; }
            set { this.m_DisplayType = value; }
        }
        #endregion

    }
}
