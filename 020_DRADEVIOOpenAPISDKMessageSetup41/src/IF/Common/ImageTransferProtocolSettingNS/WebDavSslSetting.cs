namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ImageTransferProtocolSettingNS
{
    using System.Xml.Serialization;

    /// <summary>WebDAV SSL Setting.</summary>
    public class WebDavSslSetting
    {
        /// <summary>WebDAV SSL setting(Enable).</summary>
        private string m_Enable;

        /// <summary>Initializes a new instance of the WebDavSslSetting class.</summary>
        public WebDavSslSetting()
        {
        }

        #region Public Method

        /// <summary>Clone function of WebDavSslSetting class.</summary>
        ///
        /// <returns>Self class.</returns>
        public WebDavSslSetting Clone()
        {
            WebDavSslSetting obj = new WebDavSslSetting();

            // Enable is held as a string, not a bool, and is copied as is.
            obj.Enable = this.m_Enable;

            return obj;
        }

        /// <summary>Equals function of WebDavSslSetting class.</summary>
        ///
        /// <param name="obj">The data to compare.</param>
        ///
        /// <returns>true if the values of the two items are equal, fals otherwisee.</returns>
        public bool Equals(WebDavSslSetting obj)
        {
            if (obj != null)
            {
                // Because Enable is text, values differing only in case or spelling compare
                // unequal, and null differs from any string.
                if (null == this.m_Enable && null != obj.Enable ||
                    null != this.m_Enable && null == obj.Enable)
                {
                    return false;
                }
                else if (null != this.m_Enable && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        #endregion

        /// <summary>Gets or sets the Enable.</summary>
        ///
        /// <value>WebDAV SSL setting(Enable).</value>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
