/*
 * Holds two string values for simple authentication, an enable state and an enhanced server mode.
 * It supplies a field copy and a field-by-field equality check, and no value is parsed or
 * validated here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS
{
    /// <summary>
    /// 簡易認証の情報
    /// </summary>
    public class SimpleAuthenticationSettingInfo
    {
        /// <summary>
        /// Both fields start null and accept any string, including empty.
        /// </summary>
        private string m_Enable;
        private string m_EnhancedServerMode;

        public SimpleAuthenticationSettingInfo()
        {
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public SimpleAuthenticationSettingInfo Clone()
        {
            SimpleAuthenticationSettingInfo obj = new SimpleAuthenticationSettingInfo();
            // Copying the string references gives a full copy, since strings are immutable.
            obj.Enable = this.m_Enable;
            obj.EnhancedServerMode = this.m_EnhancedServerMode;
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(SimpleAuthenticationSettingInfo obj)
        {
            // Compares Enable, then EnhancedServerMode, ordinally. A null field equals only
            // another null, and an empty string differs from null.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
                if (m_EnhancedServerMode == null && obj.EnhancedServerMode != null || m_EnhancedServerMode != null && obj.EnhancedServerMode == null)
                {
                    return false;
                }
                if (m_EnhancedServerMode != null && obj.EnhancedServerMode != null && !obj.EnhancedServerMode.Equals(m_EnhancedServerMode))
                {
                    return false;
                }

                // Two new instances with both fields null compare equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 簡易認証の有効状態を設定、取得します。
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string Enable
        {
            // Returns the stored text as it is; no conversion to a boolean is done here.
            get { return m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// 簡易認証の強化サーバーモードの状態を設定、取得します。
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string EnhancedServerMode
        {
            get { return m_EnhancedServerMode; }
            set { this.m_EnhancedServerMode = value; }
        }
    }
}
