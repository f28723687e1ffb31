/*
 * Holds four contact strings for a user and can copy itself. An instance is built either empty,
 * with every value null, or through the four-argument constructor, which takes contact, internal
 * number, location and name in that order. Clone makes a new object carrying the same values.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.UserContactNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="UserContact">UserContact</see>内部で使用する。
    /// </summary>
    public class UserContact
    {
        /// <summary>
        /// Contactのフィールド変数
        /// </summary>
        private string m_Contact;
        /// <summary>
        /// InternalNumberのフィールド変数
        /// </summary>
        private string m_InternalNumber;
        /// <summary>
        /// Locationのフィールド変数
        /// </summary>
        private string m_Location;
        /// <summary>
        /// Nameのフィールド変数
        /// </summary>
        private string m_Name;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public UserContact()
        {
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserContact(string contact, string internalNumber, string location, string name)
        {
            // Arguments are stored as given, with no null or format checks, so a null argument
            // leaves that property null.
            m_Contact = contact;
            m_InternalNumber = internalNumber;
            m_Location = location;
            m_Name = name;
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public UserContact Clone()
        {
            // The copy is built through the parameterless constructor and the public setters.
            // Because strings are immutable, sharing the same string instances still yields a copy
            // that cannot be changed by later assignments on either object.
            UserContact ret = new UserContact();
            ret.Contact = m_Contact;
            ret.InternalNumber = m_InternalNumber;
            ret.Location = m_Location;
            ret.Name = m_Name;
            return ret;
        }

        /// <summary>
        /// Contactの プロパティ（get/set）
        /// </summary>
        public string Contact
        {
            get { return this.m_Contact; }
            set { this.m_Contact = value; }
        }

        /// <summary>
        /// InternalNumberの プロパティ（get/set）
        /// </summary>
        public string InternalNumber
        {
            get { return this.m_InternalNumber; }
            set { this.m_InternalNumber = value; }
        }

        /// <summary>
        /// Locationの プロパティ（get/set）
        /// </summary>
        public string Location
        {
            get { return this.m_Location; }
            set { this.m_Location = value; }
        }

        /// <summary>
        /// Nameの プロパティ（get/set）
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }
    }
}
