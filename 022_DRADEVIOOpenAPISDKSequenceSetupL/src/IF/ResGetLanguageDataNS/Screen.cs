/*
 * Describes one screen of language data: ID, Message and ShortMessage strings plus nested
 * LinkButtonList and Authentication objects. Clone shares the strings and copies the two nested
 * objects through their own Clone, and Equals walks all five fields in declaration order and stops
 * at the first difference. The four-argument constructor sets four of the five fields;
 * ShortMessage is set only through its property.
 */
using System;
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="ResGetLanguageData">ResGetLanguageData</see>内部で使用する。
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// IDのフィールド変数
        /// </summary>
        private string m_ID;
        /// <summary>
        /// Messageのフィールド変数
        /// </summary>
        private string m_Message;
        /// <summary>
        /// ShortMessageのフィールド変数
        /// </summary>
        private string m_ShortMessage;
        /// <summary>
        /// LinkButtonListのフィールド変数
        /// </summary>
        private LinkButtonList m_LinkButtonList;
        /// <summary>
        /// Authenticationのフィールド変数
        /// </summary>
        private Authentication m_Authentication;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public Screen()
        {
            // Nested objects start as null; the string fields are null by default.
            m_LinkButtonList = null;
            m_Authentication = null;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Screen(string id, string message, LinkButtonList linkButtonList, Authentication authentication)
        {
            // ShortMessage has no constructor parameter and stays null here; assign it through the
            // property when needed.
            m_ID = id;
            m_Message = message;
            m_LinkButtonList = linkButtonList;
            // The nested objects are stored by reference, not cloned, so the caller and this
            // screen share them.
            m_Authentication = authentication;
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public Screen Clone()
        {
            Screen ret = new Screen();
            ret.ID = m_ID;
            ret.Message = m_Message;
            // ShortMessage is copied even though no constructor sets it, so a value assigned
            // through the property survives cloning.
            ret.ShortMessage = m_ShortMessage;
            // A null nested object is skipped and stays null in the copy; a non-null one gets its
            // own Clone.
            if (m_LinkButtonList != null)
            {
                ret.LinkButtonList = m_LinkButtonList.Clone();
            }
            if (m_Authentication != null)
            {
                ret.Authentication = m_Authentication.Clone();
            }
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のScreenクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(Screen obj)
        {

            // Overload for the concrete type; calls through an object-typed reference reach
            // object.Equals. A null argument returns false.
            if (obj != null)
            {

                // Each field follows one pattern: null matches only null, and two non-null values
                // go to the value's own Equals.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                // Example: two screens with equal ID but Message "OK" and "Ok" return false here,
                // because string comparison is ordinal and case-sensitive.
                if ((this.m_Message == null && obj.Message != null) || (this.m_Message != null && obj.Message == null))
                {
                    return false;
                }
                else if (this.m_Message != null && obj.Message != null && !obj.Message.Equals(this.m_Message))
                {
                    return false;
                }
                // ShortMessage is compared as well, so two screens built by identical constructor
                // calls differ once one of them has ShortMessage set.
                if ((this.m_ShortMessage == null && obj.ShortMessage != null) || (this.m_ShortMessage != null && obj.ShortMessage == null))
                {
                    return false;
                }
                else if (this.m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(this.m_ShortMessage))
                {
                    return false;
                }
                // LinkButtonList equality is delegated to that type's Equals, with the argument's
                // list as the receiver.
                if ((this.m_LinkButtonList == null && obj.LinkButtonList != null) || (this.m_LinkButtonList != null && obj.LinkButtonList == null))
                {
                    return false;
                }
                else if (this.m_LinkButtonList != null && obj.LinkButtonList != null && !obj.LinkButtonList.Equals(this.m_LinkButtonList))
                {
                    return false;
                }
                // Authentication is checked last; any earlier mismatch has already returned false.
                if ((this.m_Authentication == null && obj.Authentication != null) || (this.m_Authentication != null && obj.Authentication == null))
                {
                    return false;
                }
                else if (this.m_Authentication != null && obj.Authentication != null && !obj.Authentication.Equals(this.m_Authentication))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // All five fields matched.
            return true;
        }

        /// <summary>
        /// IDの プロパティ（get/set）
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// Messageの プロパティ（get/set）
        /// </summary>
        public string Message
        {
            get { return this.m_Message; }
            set { this.m_Message = value; }
        }

        /// <summary>
        /// ShortMessageの プロパティ（get/set）
        /// </summary>
        public string ShortMessage
        {
            get { return this.m_ShortMessage; }
            set { this.m_ShortMessage = value; }
        }

        /// <summary>
        /// LinkButtonListの プロパティ（get/set）
        /// </summary>
        public LinkButtonList LinkButtonList
        {
            get { return this.m_LinkButtonList; }
            set { this.m_LinkButtonList = value; }
        }

        /// <summary>
        /// Authenticationの プロパティ（get/set）
        /// </summary>
        public Authentication Authentication
        {
            get { return this.m_Authentication; }
            set { this.m_Authentication = value; }
        }

    }
}
