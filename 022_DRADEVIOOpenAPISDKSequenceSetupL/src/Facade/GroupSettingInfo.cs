using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ユビキタスプリントのグループ設定情報です: the address of a group member and its kind,
    /// sent and read as the protocol's GroupSettingInfo (the kind as its number).
    /// </summary>
    public class GroupSettingInfo
    {
        private string m_Address;

        private AddressType m_AddressType;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GroupSettingInfo()
        {
            m_Address = string.Empty;
            m_AddressType = AddressType.IPv4;
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo ToGroupSettingInfo()
        {
            IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo target = new IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo();
            target.Address = m_Address;
            target.AddressType = ((int)m_AddressType).ToString();
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます; a missing element keeps the current value, an unknown
        /// kind becomes Undefined.
        /// </summary>
        public void ToGroupSettingInfo(IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Address != null)
            {
                m_Address = source.Address;
            }
            if (source.AddressType != null)
            {
                int value;
                m_AddressType = int.TryParse(source.AddressType, out value) && Enum.IsDefined(typeof(AddressType), value)
                    ? (AddressType)value : AddressType.Undefined;
            }
        }

        /// <summary>
        /// クローンを作成します。
        /// </summary>
        public GroupSettingInfo Clone()
        {
            GroupSettingInfo clone = new GroupSettingInfo();
            clone.Address = m_Address;
            clone.AddressType = m_AddressType;
            return clone;
        }

        /// <summary>【取得/設定可能】アドレス</summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>【取得/設定可能】アドレス種別</summary>
        public AddressType AddressType
        {
            get { return m_AddressType; }
            set { m_AddressType = value; }
        }
    }
}
