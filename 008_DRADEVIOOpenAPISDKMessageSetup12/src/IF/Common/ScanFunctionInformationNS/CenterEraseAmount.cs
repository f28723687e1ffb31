/*
 * Holds the setting range for the center erase amount as a single CenterEraseSettingRange
 * reference, which stays null until assigned.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class CenterEraseAmount
    {
        /// <summary>
        /// 消去量の値取得可能範囲で、下限値を格納するクラス。
        /// </summary>
        private CenterEraseSettingRange m_SettingRange;

        /// <summary>
        /// 初期化コンストラクタ。
        /// </summary>
        public CenterEraseAmount()
        {
            m_SettingRange = null;
        }
        /// <summary>
        /// 値取得可能範囲で、下限値格納クラスの取得/設定。
        /// </summary>
        public CenterEraseSettingRange SettingRange
        {
            get
            {
                return m_SettingRange;
            }
            // The reference is stored as given, so the caller and this object share one range
            // instance.
            set
            {
                m_SettingRange = value;
            }
        }
    }
}
