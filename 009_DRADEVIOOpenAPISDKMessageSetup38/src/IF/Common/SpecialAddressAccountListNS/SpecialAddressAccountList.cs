/*
 * Wraps an array of SpecialAddressAccount entries for XML serialization and exposes both the array
 * and a string count of its length.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS
{
    public class SpecialAddressAccountList
    {

        //Member variables
        private SpecialAddressAccount[] m_SpecialAddressAccount;

        /// <summary>
        /// Member initialization
        /// </summary>
        public SpecialAddressAccountList()
        {
            m_SpecialAddressAccount = null;
        }

        //Accessor
        public string ArraySize
        {
            // Returns "0" when the array is null and otherwise its length as a decimal string, so
            // three entries give "3". The setter throws its value away, so the count always comes
            // from the array.
            get { if (m_SpecialAddressAccount == null) { return "0"; } return m_SpecialAddressAccount.Length.ToString(); }
            set { }
        }
        /// <summary>
        /// Each array entry is written as its own SpecialAddressAccount element, with no wrapping
        /// element around them.
        /// </summary>
        [XmlElement("SpecialAddressAccount")]
        public SpecialAddressAccount[] SpecialAddressAccount
        {
            get { return m_SpecialAddressAccount; }
            set { m_SpecialAddressAccount = value; }
        }
    }
}
