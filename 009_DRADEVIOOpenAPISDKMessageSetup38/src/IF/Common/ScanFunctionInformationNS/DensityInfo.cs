/*
 * Holds a density setting as a level string plus an optional DensityList of value strings, and
 * copies both through Clone. The list starts null and stays null until assigned, so callers must
 * check it before reading its entries.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class DensityInfo
    {
        /// <summary>
        /// 濃度設定の値とリストを格納するクラス。
        /// </summary>
        private DensityList m_DensityList;
        /// <summary>
        /// levelのstring。
        /// </summary>
        private string m_DensityLevel;

       /// <summary>
       /// 初期化コンストラクター。
       /// </summary>
        public DensityInfo()
        {
            m_DensityList = null;
        }

        /// <summary>
        /// このオブジェクトのコピーを作成。
        /// </summary>
        /// <returns>このオブジェクトのコピー。</returns>
        public DensityInfo Clone()
        {
            // The copy gets its own DensityList through DensityList.Clone, so replacing entries in
            // the copy's array leaves this object's array untouched. A null list stays null in the
            // copy.
            DensityInfo c = new DensityInfo();
            if (m_DensityList != null)
            {
                c.DensityList = m_DensityList.Clone();
            }
            c.DensityLevel = m_DensityLevel;
            return c;
        }

        /// <summary>
        /// 濃度設定の値とリストを格納したリスト情報の取得/設定。
        /// </summary>
        public DensityList DensityList
        {
            get
            {
                return m_DensityList;
            }
            set
            {
                m_DensityList = value;
            }
        }
        /// <summary>
        /// 画像の濃淡調整時、自動か手動を選択状態値の取得/設定。
        /// </summary>
        public string DensityLevel
        {
            get
            {
                return m_DensityLevel;
            }
            set
            {
                m_DensityLevel = value;
            }
        }
    }
}
