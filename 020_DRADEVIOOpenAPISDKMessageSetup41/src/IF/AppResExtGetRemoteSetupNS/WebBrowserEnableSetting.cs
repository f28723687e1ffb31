using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// This is the class of Web Browser Enable Setting.
    /// </summary>
    public class WebBrowserEnableSetting
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of WebBrowserEnableSetting.
        /// </summary> 
        public WebBrowserEnableSetting()
        {
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public WebBrowserEnableSetting Clone()
        {
            WebBrowserEnableSetting tObj = new WebBrowserEnableSetting();

            // A string is immutable, so assigning the same reference gives an independent copy of
            // the value.
            tObj.Enable = m_Enable;

            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(WebBrowserEnableSetting obj)
        {
            // A null argument always compares unequal. Enable values are compared with
            // string.Equals, which is ordinal and case-sensitive, so "ON" and "on" differ.
            if (obj != null)
            {
                // This returns false when only one side has Enable set. Two nulls count as equal.
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return (false);
                }
                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return (false);
                    }
                }
                return (true);
            }
            else
            {
                return (false);
            }
        }
        #endregion

        #region -Member-
        /// <summary>
        /// Permission Setting of Web Browser
        /// </summary>
        private string m_Enable;
        #endregion

        #region -Properties-
        /// <summary>
        /// Permission Setting of Web Browser
        /// </summary> 
        public string Enable
        {
            get
            {
                return (m_Enable);
            }
            set
            {
                m_Enable = value;
            }
        }
        #endregion
    }
}
