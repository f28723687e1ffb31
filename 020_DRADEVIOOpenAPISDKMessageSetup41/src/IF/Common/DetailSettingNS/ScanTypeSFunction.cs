/*
 * Holds an Ldap string and an optional AddressOmitSetting, with Clone and Equals over both. Clone
 * stores the string reference, plus the result of AddressOmitSetting.Clone when one is present.
 * Equals returns false when exactly one side of either member is null or when both are set and
 * differ; otherwise it returns true.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// SDK用Scan 機能設定機能クラス
    /// </summary>
    public class ScanTypeSFunction
    {
        #region Variable
        private string m_Ldap;
        private AddressOmitSetting m_AddressOmitSetting;

        #endregion

        #region 属性プロパティ

        public ScanTypeSFunction()
        {
            // Ldap keeps its default null here, so two instances made with this constructor
            // compare equal.
            m_AddressOmitSetting = null;
        }

        public ScanTypeSFunction(string ldap)
        {
            // Only Ldap is set; AddressOmitSetting keeps its default null until it is assigned
            // through the property.
            m_Ldap = ldap;
        }

        public ScanTypeSFunction Clone()
        {
            ScanTypeSFunction ret = new ScanTypeSFunction();
            ret.Ldap = m_Ldap;
            // ADD START 2011/12/01
            if (m_AddressOmitSetting != null)
            {
                ret.AddressOmitSetting = m_AddressOmitSetting.Clone();
            }
            // ADD END 2011/12/01
            return ret;
        }

        public bool Equals(ScanTypeSFunction obj)
        {
            // Ldap is checked first, so a differing Ldap returns false without looking at
            // AddressOmitSetting.
            if (obj != null)
            {
                if (m_Ldap == null && obj.Ldap != null)
                {
                    return false;
                }
                else if (m_Ldap != null && obj.Ldap == null)
                {
                    return false;
                }
                else
                {
                    // The string comparison is ordinal and case-sensitive. An empty string against
                    // null never reaches it, because the null checks above already return false
                    // for that pair.
                    if (m_Ldap != null && obj.Ldap != null && !obj.Ldap.Equals(m_Ldap))
                    {
                        return false;
                    }
                }
                // ADD START 2011/12/01
                if (m_AddressOmitSetting == null && obj.AddressOmitSetting != null)
                {
                    return false;
                }
                else if (m_AddressOmitSetting != null && obj.AddressOmitSetting == null)
                {
                    return false;
                }
                else
                {
                    // AddressOmitSetting.Equals is called on the argument's value with this
                    // instance's value as the parameter.
                    if (m_AddressOmitSetting != null && obj.AddressOmitSetting != null && !obj.AddressOmitSetting.Equals(m_AddressOmitSetting))
                    {
                        return false;
                    }
                }
                // ADD END 2011/12/01
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ldap
        /// </summary>
        public string Ldap
        {
            get { return m_Ldap; }
            set { m_Ldap = value; }
        }

        // ADD START 2011/12/01
        /// <summary>
        /// AddressOmitSetting
        /// </summary>
        public AddressOmitSetting AddressOmitSetting
        {
            get { return m_AddressOmitSetting; }
            set { m_AddressOmitSetting = value; }
        }
        // ADD END 2011/12/01

#endregion
    }
}
