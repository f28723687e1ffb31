/*
 * Holds an encryption switch, a key and an initialization vector as three strings, which
 * XmlSerializer maps to Enable, Key and Iv child elements. Clone copies all three into a new
 * instance. Equals compares them in that order with the same null and ordinal string rules used
 * for each field.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// 暗号化（StandardWebServices）
    /// </summary>
    public class Encription
    {
        #region Member

        /// <summary>
        /// 暗号化
        /// </summary>
        private string m_Enable;
        
        /// <summary>
        /// キー
        /// </summary>
        private string m_Key;
        
        /// <summary>
        /// 初期化ベクトル
        /// </summary>
        private string m_Iv;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Encription()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public Encription Clone()
        {
            // The copy shares the same string references as this instance. Because strings are
            // immutable, later assignments on either object stay separate.
            Encription __obj = new Encription();
            __obj.Enable = m_Enable;
            __obj.Key = m_Key;
            __obj.Iv = m_Iv;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(Encription obj)
        {
            // Equals(null) returns false, and each field is checked as a pair of tests. The first
            // test catches a one-sided null, and the second compares the text when both are set.
            if (obj != null)
            {
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                // string.Equals here is ordinal and case-sensitive, so two Key or Iv strings must
                // match character for character.
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                if ((this.m_Key == null && obj.Key != null) || (this.m_Key != null && obj.Key == null))
                {
                    return false;
                }
                if (this.m_Key != null && obj.Key != null && !obj.Key.Equals(this.m_Key))
                {
                    return false;
                }
                if ((this.m_Iv == null && obj.Iv != null) || (this.m_Iv != null && obj.Iv == null))
                {
                    return false;
                }
                if (this.m_Iv != null && obj.Iv != null && !obj.Iv.Equals(this.m_Iv))
                {
                    return false;
                }
                // All three fields matched. A field that is null on both sides counts as matching.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// 暗号化を取得および設定します。
        /// </summary>
        [XmlElement("Enable")]
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// キーを取得および設定します。
        /// </summary>
        [XmlElement("Key")]
        public string Key
        {
            // No format is checked on set. Any string or null is stored as given, and
            // XmlSerializer omits a null value from its output.
            get
            {
                return this.m_Key;
            }
            set
            {
                this.m_Key = value;
            }
        }

        /// <summary>
        /// 初期化ベクトルを取得および設定します。
        /// </summary>
        [XmlElement("Iv")]
        public string Iv
        {
            get
            {
                return this.m_Iv;
            }
            set
            {
                this.m_Iv = value;
            }
        }
        #endregion
    }
}
