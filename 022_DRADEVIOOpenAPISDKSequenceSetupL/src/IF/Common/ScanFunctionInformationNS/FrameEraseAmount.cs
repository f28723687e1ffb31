/*
 * Holds one nested setting-range object and offers Clone and Equals, which pass the work to that
 * object's own Clone and Equals when it is present.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// フレーム消去量
    /// </summary>
    public class FrameEraseAmount
    {
        /// <summary>
        /// 設定範囲
        /// </summary>
        private FrameEraseSettingRange m_SettingRange;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameEraseAmount()
        {
            // Starts null. Clone and Equals both check for null before calling into it.
            this.m_SettingRange = null;
        }



        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public FrameEraseAmount Clone()
        {
            FrameEraseAmount obj = new FrameEraseAmount();
            if (this.m_SettingRange != null)
            {
                // Assigns the private field of the new object directly, which a method of the same
                // class may do. The effect is the same as using the SettingRange setter.
                obj.m_SettingRange = this.m_SettingRange.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(FrameEraseAmount obj)
        {
            if (obj != null)
            {
                // Null on one side only means unequal; both null counts as equal.
                if ((this.m_SettingRange == null && obj.SettingRange != null) ||
                    (this.m_SettingRange != null && obj.SettingRange == null))
                {
                    return false;
                }
                // The argument's range object receives the call and this instance's range is
                // passed in, so the result follows FrameEraseSettingRange.Equals.
                if (this.m_SettingRange != null &&
                    obj.SettingRange != null && !obj.SettingRange.Equals(this.m_SettingRange))
                {
                    return false;
                }
                return true;
            }
            return false;
        }



        /// <summary>
        /// 設定範囲プロパティ
        /// </summary>
        public FrameEraseSettingRange SettingRange
        {
            set { this.m_SettingRange = value; }
            get { return this.m_SettingRange; }
        }



    }
}
