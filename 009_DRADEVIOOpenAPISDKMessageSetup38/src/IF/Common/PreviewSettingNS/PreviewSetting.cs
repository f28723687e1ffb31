using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS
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
