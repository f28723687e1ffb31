/*
 * Holds an integer ID and an address string, and converts them to and from SpecialAddress, which
 * keeps the ID as text. ToSpecialAddress writes the ID as decimal text. Parse reads the ID back
 * and copies the address unchanged. Clone returns a new object with the same two values.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// 宛先情報クラス
    /// </summary>
    public class SpecialAddressSetting
    {
        /// <summary>
        /// ID
        /// </summary>
        private int m_ID;

        /// <summary>
        /// 宛表示先
        /// </summary>
        private string m_Address;

        public SpecialAddressSetting(
            int id,
            string address)
        {
            m_ID = id;
            m_Address = address;
        }

        /// <summary>
        /// Defaults are ID 0 and an empty address rather than null.
        /// </summary>
        public SpecialAddressSetting() : this(0, string.Empty)
        {
        }


        /// <summary>
        /// 自オブジェクトのクローンを作成する。
        /// </summary>
        /// <returns>SpecialAddressSettingのクローンオブジェクト</returns>
        public SpecialAddressSetting Clone()
        {
            SpecialAddressSetting clone = new SpecialAddressSetting();

            clone.ID = this.m_ID;
            clone.Address = this.m_Address;

            return clone;
        }

        /// <summary>
        /// SpecialAddressのオブジェクトに変換する。
        /// </summary>
        /// <returns>SpecialAddressのオブジェクト</returns>
        public SpecialAddress ToSpecialAddress()
        {
            SpecialAddress temp = new SpecialAddress();
            // For example, ID 5 becomes "5".
            temp.ID = m_ID.ToString();
            temp.Address = m_Address;
            return temp;
        }

        /// <summary>
        /// SpecialAddressのオブジェクトを読み込む。
        /// </summary>
        /// <param name="source">読み込むSpecialAddressのオブジェクト</param>
        public void Parse(global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // A null ID leaves the current ID unchanged.
            if (source.ID != null)
            {
                // "12" becomes 12. Non-numeric text throws FormatException.
                m_ID = int.Parse(source.ID);
            }
            // Address is copied without a null check, unlike ID. A null source address therefore
            // replaces the current address with null.
            m_Address = source.Address;
        }

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary>
        /// 宛表示先
        /// </summary>
        public string Address
        {
            set { m_Address = value; }
            get { return m_Address; }
        }
    }
}
