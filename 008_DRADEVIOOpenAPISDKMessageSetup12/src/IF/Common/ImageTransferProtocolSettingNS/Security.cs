/*
 * Holds the optional encryption settings of an image transfer. ImageTransfer owns one Security,
 * which in turn owns one Encription.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// 機能固有の転送方式のセキュリティ設定
    /// </summary>
    public class Security
    {
        #region Member

        /// <summary>
        /// 暗号化（StandardWebServices）
        /// </summary>
        private Encription m_Encription = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Security()
        {
            // Sets the field to null again, as its initializer already does. A new Security
            // therefore carries no Encription until one is assigned.
            this.m_Encription = null;
        }

        #region Properties
        /// <summary>入力物
        /// 暗号化（StandardWebServices）を取得および設定します。
        /// </summary>
        [XmlElement("Encription")]
        public Encription Encription
        {
            get
            {
                return this.m_Encription;
            }
            set
            {
                this.m_Encription = value;
            }
        }
        #endregion
    }
}
