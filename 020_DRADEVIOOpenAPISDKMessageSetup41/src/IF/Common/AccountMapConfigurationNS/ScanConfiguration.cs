/*
 * Wraps one SpecialAddressList, copying it through that type's Clone and comparing it through that
 * type's Equals, with null handled separately in both.
 */
using System;
using System.Xml.Serialization;
// 値定義をインポート
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapConfigurationNS
{
    public class ScanConfiguration
    {
        /// <summary>
        /// Starts null; Clone and Equals both accept that state, and the property stores whatever
        /// reference it is given without copying.
        /// </summary>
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
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public ScanConfiguration Clone()
        {
            ScanConfiguration c = new ScanConfiguration();
            // クラス型メンバをコピー
            if (this.m_SpecialAddressList != null)
            {
                // The copy gets the list's own Clone result; when the list is null the new
                // instance simply keeps its initial null.
                c.SpecialAddressList = this.m_SpecialAddressList.Clone();
            }
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(ScanConfiguration obj)
        {
            if (obj != null)
            {
                // A null list on only one side settles the comparison as unequal; two null lists
                // fall through to return true.
                if (
                  ((this.m_SpecialAddressList == null && obj.SpecialAddressList != null) || (this.m_SpecialAddressList != null && obj.SpecialAddressList == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // クラス型メンバの比較
                if( this.m_SpecialAddressList != null && obj.SpecialAddressList != null)
                {
                    // Equality of the two lists is decided by the argument's
                    // SpecialAddressList.Equals.
                    if(!obj.SpecialAddressList.Equals(this.m_SpecialAddressList))
                    {
                        return false;
                    }
                }
                return true;
            } else {
                return false;
            }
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
