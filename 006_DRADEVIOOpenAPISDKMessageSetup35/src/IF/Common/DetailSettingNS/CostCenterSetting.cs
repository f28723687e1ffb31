/*
 * Holds one optional string, CostCenterUsageSetting, with Clone returning a new instance holding
 * that value and Equals comparing it. Two instances are equal when both values are null or hold
 * the same text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class CostCenterSetting
    {
        /// <summary>
        /// Starts as null, and the constructor leaves it null, so new instances have no value set.
        /// </summary>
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

        /// <summary>
        /// CostCenterSetting型の内容を複製したインスタンスを返す
        /// </summary>
        public CostCenterSetting Clone()
        {
            CostCenterSetting o = new CostCenterSetting();
            o.CostCenterUsageSetting = m_CostCenterUsageSetting;

            return o;
        }

        /// <summary>
        /// 指定したCostCenterSetting型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の CostCenterSetting を指定</param>
        /// <returns>指定した CostCenterSetting と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(CostCenterSetting obj)
        {
            // A null argument goes straight to the false return at the end.
            if (null != obj)
            {
                //空要素を含む変数の比較
                if ((null == m_CostCenterUsageSetting && null != obj.CostCenterUsageSetting) ||
                    (null != m_CostCenterUsageSetting && null == obj.CostCenterUsageSetting))
                {
                    return false;
                }
                //値の比較
                if (null != m_CostCenterUsageSetting && null != obj.CostCenterUsageSetting)
                {
                    // String.Equals here is ordinal and case-sensitive, so values "ON" and "on" do
                    // not match.
                    if (false == obj.CostCenterUsageSetting.Equals(m_CostCenterUsageSetting))
                    {
                        return false;
                    }
                }
                // Also reached when both sides are null, which counts as equal.
                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>コストセンター管理への対応
        /// <para>コストセンター管理への対応(ｅ.ON/ｄ.OFF)</para>
        /// <para>省略不可(1.40以降対応)</para>
        /// </summary>
        public string CostCenterUsageSetting
        {
            // Any string, including null, is stored without validation.
            set { m_CostCenterUsageSetting = value; }
            get { return m_CostCenterUsageSetting; }
        }
        #endregion
    }
}
