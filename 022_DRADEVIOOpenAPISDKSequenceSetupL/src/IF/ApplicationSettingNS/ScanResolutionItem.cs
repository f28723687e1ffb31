using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// スキャン時の解像度設定クラス
    /// </summary>
    public class ScanResolutionItem
    {

        /// <summary>
        /// 解像度種別
        /// </summary>
        private ScanResolutionType m_Type;

        /// <summary>
        /// 設定状態
        /// </summary>
        private bool m_Selected;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanResolutionItem()
        {
            // The default is the dpi200x200 type, with the item not selected.
            m_Type = ScanResolutionType.dpi200x200;
            m_Selected = false;
        }

        /// <summary>
        /// 解像度種別
        /// </summary>
        public ScanResolutionType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// 設定状態
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }
    }
}
