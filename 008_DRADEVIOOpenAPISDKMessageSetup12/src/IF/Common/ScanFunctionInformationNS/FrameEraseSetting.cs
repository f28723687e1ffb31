/*
 * Groups the three parts of a frame-erase setting: an EnableList, an EraseTypeList and a
 * FrameEraseAmount. The amount wraps a FrameEraseSettingRange, which holds either whole-frame
 * bounds (FrameAll) or per-side bounds (FrameSeparate). The class only stores references and does
 * no validation. Each part can be assigned independently and in any order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class FrameEraseSetting
    {
        /// <summary>
        /// 枠消しの設定を格納するクラス。
        /// </summary>
        private EnableList m_EnableList;
        /// <summary>
        /// 消去タイプの値との値のリスト格納クラス。
        /// </summary>
        private EraseTypeList m_EraseTypeList;
        /// <summary>
        /// 縦横の値の格納クラス。
        /// </summary>
        private FrameEraseAmount m_EraseAmount;

       /// <summary>
       /// 初期コンストラクタ.
       /// </summary>
        public FrameEraseSetting()
        {
           // All three parts start null, so every reader must null-check each property before
           // walking into the nested lists or ranges.
           m_EnableList = null;
           m_EraseTypeList = null;
           m_EraseAmount = null;
        }

        /// <summary>
        /// 枠消しの設定を格納するクラスの取得/設定。
        /// </summary>
        public EnableList EnableList
        {
            get
            {
                return m_EnableList;
            }
            set
            {
                m_EnableList = value;
            }
        }
        /// <summary>
        /// 消去タイプの値との値のリスト格納クラスの取得/設定。
        /// </summary>
        public EraseTypeList EraseTypeList
        {
            get
            {
                return m_EraseTypeList;
            }
            set
            {
                m_EraseTypeList = value;
            }
        }
        /// <summary>
        /// 縦横情報を格納するクラスの取得/設定。
        /// </summary>
        public FrameEraseAmount EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }
    }
}
