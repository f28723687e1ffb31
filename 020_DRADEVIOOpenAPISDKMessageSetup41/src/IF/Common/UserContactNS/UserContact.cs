/*
 * Holds four optional strings for one user contact: contact, internal number, location and name.
 * It can copy itself and compare itself field by field with another contact. An instance starts
 * all-null from the parameterless constructor, or is filled in one step by the four-argument one.
 * The properties read and write the same fields with no checks, so Clone and Equals see whatever
 * was set last, null included. DeviceInfo holds one of these and calls both Clone and Equals on
 * it.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.UserContactNS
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
            // Arguments are stored as given, null or empty included, in parameter order, so
            // swapping two arguments at a call site silently swaps the fields.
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
            // Copying the four string references gives an independent copy because .NET strings
            // are immutable. Setting a field on the clone later replaces only the clone's
            // reference.
            UserContact ret = new UserContact();
            ret.Contact = m_Contact;
            ret.InternalNumber = m_InternalNumber;
            ret.Location = m_Location;
            ret.Name = m_Name;
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のUserContactクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(UserContact obj)
        {
            // This overload is chosen only when the argument's static type is UserContact. An
            // argument typed as object goes to object.Equals, which compares references. A null
            // argument returns false.
            if (obj != null)
            {

                // Each field passes when both sides are null or both hold equal text. If one side
                // is null and the other is set, the method returns false at once and skips the
                // remaining fields.
                if ((this.m_Contact == null && obj.Contact != null) || (this.m_Contact != null && obj.Contact == null))
                {
                    return false;
                }
                else if (this.m_Contact != null && obj.Contact != null && !obj.Contact.Equals(this.m_Contact))
                {
                    // string.Equals(string) is ordinal and case-sensitive, so "A" against "a" is
                    // false. An empty string against null is caught by the null check above and is
                    // also false.
                    return false;
                }
                if ((this.m_InternalNumber == null && obj.InternalNumber != null) || (this.m_InternalNumber != null && obj.InternalNumber == null))
                {
                    return false;
                }
                else if (this.m_InternalNumber != null && obj.InternalNumber != null && !obj.InternalNumber.Equals(this.m_InternalNumber))
                {
                    return false;
                }
                if ((this.m_Location == null && obj.Location != null) || (this.m_Location != null && obj.Location == null))
                {
                    return false;
                }
                else if (this.m_Location != null && obj.Location != null && !obj.Location.Equals(this.m_Location))
                {
                    return false;
                }
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reached only after all four fields matched; for example, two contacts with every
            // field null compare equal.
            return true;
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
