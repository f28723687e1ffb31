/*
 * Wraps an array of LinkButton entries for XML serialization. ArraySize reports the array's length
 * as a string, and Clone makes a deep copy, which Screen.Clone uses.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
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
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public LinkButtonList Clone()
        {
            LinkButtonList c = new LinkButtonList();
            // クラス配列型メンバのコピー
            if (this.m_LinkButton != null)
            {
                // 長さを持つ箱だけ作る
                c.LinkButton = new LinkButton[this.m_LinkButton.Length];
                // The copy keeps the original length and the position of every slot: for three
                // buttons with slot 1 null, slots 0 and 2 get clones and slot 1 stays null.
                for (int i=0; i< this.m_LinkButton.Length; i++)
                {
                    // 中味をコピー
                    if (this.m_LinkButton[i] != null)
                    {
                        c.LinkButton[i] = this.m_LinkButton[i].Clone();
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// 属性OnlyArraySize
        /// </summary>
        public String ArraySize
        {
            // Assigned values are discarded, so the reported count always follows the array.
            set { 
            }
            get {
                // A null array reports "0" instead of throwing, so callers get a count whether or
                // not buttons were ever set.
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
