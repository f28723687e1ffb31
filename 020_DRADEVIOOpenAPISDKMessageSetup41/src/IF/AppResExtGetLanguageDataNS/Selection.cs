/*
 * Represents one entry of a selection list as an ID string and a Name string, both bound to XML
 * elements of the same names. Instances come from the empty constructor plus property setters, or
 * from the two-argument constructor. Clone and Equals work field by field, ID first, then Name.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// 一覧情報です。詳細はリファレンスをご覧下さい。
    /// </summary>
    /// 
    public class Selection
    {
        private string m_ID;
        private string m_Name;


        /// <summary>
        /// 初期化コンストラクタです。
        /// </summary>
        public Selection()
        {
        }

        /// <summary>
        /// フルコンストラクタです。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public Selection(string id, string name)
        {
            // Arguments are stored as given, with no null or empty checks.
            m_ID = id;
            m_Name = name;
        }

        /// <summary> 
        /// このインスタンスのクローンを返却して下さい。
        /// </summary>
        public Selection Clone()
        {
            Selection swap = new Selection();
            // Only immutable strings are held, so a reference copy makes an independent clone.
            swap.ID = this.m_ID ;
            swap.Name = this.m_Name ;

            return swap;
        }

        /// <summary> 
        /// このインスタンスと等しいかどうか判定して下さい。
        /// </summary>
        public bool Equals(Selection obj)
        {
            if (obj != null)
            {
                //内容比較判定の後返却する
                if (((this.m_ID == null && obj.ID != null)
                    ||( this.m_ID != null && obj.ID == null)))
                {
                    return false;
                }

                if (this.m_ID != null 
                    && obj.ID != null
                    && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                if (((this.m_Name == null && obj.Name != null)
                    || ( this.m_Name != null && obj.Name == null)))
                {
                    return false;
                }

                if (this.m_Name != null 
                    && obj.Name != null
                    && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
            // Reached only after both ID and Name matched.
            return true;
        }

        /// <summary>
        /// ID情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ID")]
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// NAME情報 の配列を登録、または返却して下さい。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
    }
}
