/*
 * Holds a single Enable string for an XML document, with a copy method and a null-aware,
 * field-by-field comparison.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SslSettingNS
{
    /// <summary>
    /// Xml構造を保持するクラス。
    /// <see cref="SslSetting">SslSetting</see>内部で使用する。
    /// </summary>
    public class SslSetting
    {
        /// <summary>
        /// Enableのフィールド変数
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// 各フィールド変数の初期化
        /// </summary>
        public SslSetting()
        {
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SslSetting(string enable)
        {
            // The value is stored as given, null included; no parsing or range check is applied.
            m_Enable = enable;
        }

        /// <summary>
        /// オブジェクトのコピーを作成するメソッド
        /// </summary> 
        /// <returns>作成したクラスのディープコピー</returns>
        public SslSetting Clone()
        {
            SslSetting ret = new SslSetting();
            // Strings are immutable, so handing over the reference gives the clone its own value
            // in effect.
            ret.Enable = m_Enable;
            return ret;
        }

        /// <summary>
        /// オブジェクトの比較メソッド
        /// </summary> 
        /// <param name="obj">比較対象のSslSettingクラスのオブジェクト</param>
        /// <returns>true : 全て等しい false : 上記以外</returns>
        public bool Equals(SslSetting obj)
        {
            // An overload taking the concrete type, so a call through an object-typed reference
            // reaches object.Equals instead. A null argument yields false.
            if (obj != null)
            {
                // Null matches only null; otherwise the values compare with ordinal,
                // case-sensitive string equality, so "true" and "True" differ.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reached when both values are null or both are equal strings.
            return true;
        }

        /// <summary>
        /// Enableの プロパティ（get/set）
        /// </summary>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
