/*
 * Holds one optional SpecialAddressList, which is null after construction, through a property that
 * stores and returns the reference unchanged, so a null set here reads back as null. It has the
 * same shape as the PrintConfiguration class beside it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapConfigurationNS
{
    public class ScanConfiguration
    {
        private SpecialAddressList  m_SpecialAddressList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanConfiguration()
        {
            // メンバ変数初期化
            m_SpecialAddressList = null;
        }

        /// <summary>
        /// 属性SpecialAddressList
        /// </summary>
        public SpecialAddressList SpecialAddressList
        {
            set
            {
                this.m_SpecialAddressList = value;
            }
            get
            {
                return this.m_SpecialAddressList;
            }
        }

    }
}
