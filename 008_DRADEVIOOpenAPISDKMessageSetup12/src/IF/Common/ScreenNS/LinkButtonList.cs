/*
 * Holds an array of LinkButton objects for a Screen, serialized as repeated LinkButton elements,
 * with ArraySize reporting their count as a string.
 */
using System;
using System.Xml.Serialization;
using LinkButton = DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.LinkButtonNS.LinkButton;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS
{
    public class LinkButtonList
    {
        private LinkButton[] m_LinkButton;

        public LinkButtonList()
        {
            m_LinkButton = null;
        }

        /// <summary>
        /// Derived from the array on every read; null and empty both give "0", and the setter drops
        /// any incoming value.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_LinkButton == null)
                {
                    return ("0");
                }
                return (m_LinkButton.Length.ToString());
            }
            set
            {
                //do nothing
            }
        }

        [XmlElement("LinkButton")]
        public LinkButton[] LinkButton
        {
            get
            {
                return m_LinkButton;
            }
            set
            {
                m_LinkButton = value;
            }
        }
    }
}
