/*
 * Carries a single string setting for cost center handling, CostCenterUsageSetting, in a plain
 * holder object. The constructor sets nothing, so the value stays null until assigned, and the
 * property neither checks nor converts what it stores.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    public class CostCenterSetting
    {
        private string m_CostCenterUsageSetting;
        /// <summary>コストセンター管理への対応
        /// <para>コストセンター管理への対応(ｅ.ON/ｄ.OFF)</para>
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public CostCenterSetting()
        {
        }

        #region アクセサ

        /// <summary>コストセンター管理への対応
        /// <para>コストセンター管理への対応(ｅ.ON/ｄ.OFF)</para>
        /// <para>省略不可(1.40以降対応)</para>
        /// </summary>
        public string CostCenterUsageSetting
        {
            set { m_CostCenterUsageSetting = value; }
            get { return m_CostCenterUsageSetting; }
        }
        #endregion
    }
}
