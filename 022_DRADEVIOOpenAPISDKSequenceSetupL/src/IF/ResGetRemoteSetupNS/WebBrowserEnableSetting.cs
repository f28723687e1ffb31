/*
 * Serializable holder for one string Enable value in the get-remote-setup response, with a Clone
 * that copies that value and a null-aware comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    [Serializable]
    public class WebBrowserEnableSetting
    {
        string m_Enable;


        public WebBrowserEnableSetting()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        public WebBrowserEnableSetting Clone()
        {
            WebBrowserEnableSetting clone = new WebBrowserEnableSetting();
            clone.Enable = this.m_Enable;
            return clone;
        }

        /// <summary>
        /// obj と同じであるかを確認する
        /// </summary>
        public bool Equals(WebBrowserEnableSetting obj)
        {
            // This overload takes the same type and does not override Equals(object). A null
            // argument gives false. Two null Enable values count as equal, and a single null
            // counts as unequal. Otherwise the strings are compared with string.Equals, so "1" and
            // "1" match but null and "" do not.
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }
    }
}
