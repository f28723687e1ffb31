using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS
{
    /// <summary>
    /// Use this class to store multiple destination types of all destination types.
    /// </summary>
    public class SpecialAddressList
    {
        ///<xsd:element name="SpecialAddress" type="SpecialAddressType" minOccurs="1" maxOccurs="unbounded" />
        private SpecialAddress[] m_SpecialAddress;


        /// <summary>
        /// Starts with no array; the message needs at least one SpecialAddress, so the caller has
        /// to add one before sending.
        /// </summary>
        public SpecialAddressList()
        {
            m_SpecialAddress = null;
        }


        #region Properties
        /// <summary>
        /// Instances of the SpecialAddress element type.
        /// </summary>
        [XmlElement("SpecialAddress")]
        public SpecialAddress[] SpecialAddress
        {
            get { return m_SpecialAddress; }
            set { m_SpecialAddress = value; }
        }
        /// <summary>
        /// Get the number of array SpecialAddress elements.
        /// </summary>
        public string ArraySize
        {
            get
            {
                // The count is a string; a null array gives "0".
                if (m_SpecialAddress == null) return "0";
                else return m_SpecialAddress.Length.ToString();
            }
            // The setter discards its value, so the count always follows the array.
            set { }
        }
        #endregion
    }
}
