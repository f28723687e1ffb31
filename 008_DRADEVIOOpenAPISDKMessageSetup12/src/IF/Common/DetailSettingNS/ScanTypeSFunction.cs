/*
 * Holds two scan-menu display settings, an LDAP server registration string and an address-omit
 * setting object, as plain get/set state with no checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scanメニュー表示設定
    /// </summary>
    public class ScanTypeSFunction
    {
        private String m_Ldap;
        private AddressOmitSetting m_AddressOmitSetting;

        /// <summary>デフォルトコンストラクタ。</summary>
        public ScanTypeSFunction()
        {
            // The address-omit setting starts as null, so readers must handle its absence until a
            // caller assigns one; Ldap likewise stays null until set.
            this.m_AddressOmitSetting = null;
        }

        /// <summary>表示するLDAPサーバ登録を取得、設定します。</summary>
        public String Ldap
        {
            get
            {
                return m_Ldap;
            }
            set
            {
                this.m_Ldap = value;
            }
        }

        /// <summary>アドレスの省略設定を取得、設定します。</summary>
        public AddressOmitSetting AddressOmitSetting
        {
            get
            {
                return m_AddressOmitSetting;
            }
            set
            {
                this.m_AddressOmitSetting = value;
            }
        }
    }
}
