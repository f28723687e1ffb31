/*
 * Wraps a single optional encryption settings object, serialized as an Encription child element.
 * Clone passes the child to its own Clone, and Equals defers to the child's Equals when both sides
 * have one.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ImageTransferProtocolSettingNS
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
            // The child starts as null, so a fresh Security carries no encryption settings until
            // one is assigned or deserialized.
            this.m_Encription = null;
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public Security Clone()
        {
            Security __obj = new Security();
            // A null child stays null in the copy. Otherwise the copy receives the object returned
            // by Encription.Clone, not this instance's reference.
            if (this.m_Encription != null)
            {
                __obj.Encription = this.m_Encription.Clone();
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(Security obj)
        {
            // A null argument returns false. If exactly one side has a child, the result is false,
            // and two null children are equal.
            if (obj != null)
            {
                if ((this.m_Encription == null && obj.Encription != null) || (this.m_Encription != null && obj.Encription == null))
                {
                    return false;
                }
                // When both children exist, the call is made on the argument's child, so the
                // string-by-string comparison in Encription.Equals decides the result.
                if (this.m_Encription != null && obj.Encription != null && !obj.Encription.Equals(this.m_Encription))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion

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
