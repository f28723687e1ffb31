/*
 * Holds the list of LinkButton entries, each an ID and a Name, as one array, and reports its size
 * as text through ArraySize.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
    public class LinkButtonList
    {
        private LinkButton[]  m_LinkButton;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LinkButtonList()
        {
            // メンバ変数初期化
            m_LinkButton = null;
        }

        /// <summary>
        /// 属性OnlyArraySize
        /// </summary>
        public String ArraySize
        {
            // The value given is dropped, so a size read from XML or set in code never changes the
            // count.
            set { 
            }
            get {
                // A missing array counts as empty: null gives "0", and an array of three entries
                // gives "3".
                if (this.m_LinkButton == null)
                {
                    return "0";
                } else {
                    return this.m_LinkButton.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 属性LinkButton
        /// </summary>
        [System.Xml.Serialization.XmlElement("LinkButton")]
        public LinkButton[] LinkButton
        {
            set
            {
                this.m_LinkButton = value;
            }
            get
            {
                return this.m_LinkButton;
            }
        }

    }
}
