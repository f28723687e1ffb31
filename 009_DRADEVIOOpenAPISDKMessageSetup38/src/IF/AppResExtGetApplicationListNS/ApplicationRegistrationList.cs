/*
 * Holds an array of ApplicationRegistration entries, written as repeated ApplicationRegistration
 * elements with no wrapper element, and reports the entry count as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetApplicationListNS
{
    public class ApplicationRegistrationList
    {

        /// <summary>
        /// 探している配列の要素
        /// </summary>
        private ApplicationRegistration[] m_ApplicationRegistration;

        /// <summary>
        /// ApplicationRegistrationListクラスのコンストラクタ
        /// </summary>
        public ApplicationRegistrationList()
        {

            this.m_ApplicationRegistration = null;
        }


        /// <summary>
        /// 配列サイズ。
        /// </summary>
        public string ArraySize
        {
            // Any value assigned is discarded, so the reported size always follows the array. With
            // a setter present the property is read/write, which is what XmlSerializer looks for
            // when it chooses members to write.
            set { }
            get
            {
                // A null array reports "0", and so does an empty one through Length. An array of
                // three entries reports "3".
                if (this.m_ApplicationRegistration == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_ApplicationRegistration.Length.ToString();
                }
            }
        }


        /// <summary>
        ///   <para>The ApplicationRegistration of the object.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }
    }
}
