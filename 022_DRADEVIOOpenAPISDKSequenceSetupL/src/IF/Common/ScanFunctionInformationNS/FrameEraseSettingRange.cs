/*
 * Holds two optional nested settings, one for all edges at once and one for edges set separately,
 * and provides Clone and Equals over both. Nothing ties the two together: either, both or neither
 * may be set. Clone copies each one on its own by calling its Clone. Equals compares FrameAll
 * first and then FrameSeparate, each with a null check followed by the nested type's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// 設定範囲
    /// </summary>
    public class FrameEraseSettingRange
    {
        /// <summary>
        /// 全辺同一
        /// </summary>
        private FrameAll m_FrameAll;

        /// <summary>
        /// 辺別設定
        /// </summary>
        private FrameSeparate m_FrameSeparate;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameEraseSettingRange()
        {
            // Both start null, so a default instance equals another default instance and clones to
            // one.
            this.m_FrameAll = null;
            this.m_FrameSeparate = null;
        }



        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public FrameEraseSettingRange Clone()
        {
            FrameEraseSettingRange obj = new FrameEraseSettingRange();
            if (this.m_FrameAll != null)
            {
                // Written to the private field of the new object directly, bypassing the property,
                // which here only stores the value anyway.
                obj.m_FrameAll = this.m_FrameAll.Clone();
            }
            if (this.m_FrameSeparate != null)
            {
                obj.m_FrameSeparate = this.m_FrameSeparate.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(FrameEraseSettingRange obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal, so a range with only FrameAll set differs
                // from one with only FrameSeparate set.
                if ((this.m_FrameAll == null && obj.FrameAll != null) ||
                    (this.m_FrameAll != null && obj.FrameAll == null))
                {
                    return false;
                }
                if (this.m_FrameAll != null &&
                    obj.FrameAll != null && !obj.FrameAll.Equals(this.m_FrameAll))
                {
                    return false;
                }
                if ((this.m_FrameSeparate == null && obj.FrameSeparate != null) ||
                    (this.m_FrameSeparate != null && obj.FrameSeparate == null))
                {
                    return false;
                }
                // Both non-null: the outcome depends on FrameSeparate.Equals, called on the
                // argument's object with this instance's object passed in.
                if (this.m_FrameSeparate != null &&
                    obj.FrameSeparate != null && !obj.FrameSeparate.Equals(this.m_FrameSeparate))
                {
                    return false;
                }
                return true;
            }
            // A null argument never matches.
            return false;
        }



        /// <summary>
        /// 全辺同一プロパティ
        /// </summary>
        public FrameAll FrameAll
        {
            set { this.m_FrameAll = value; }
            get { return this.m_FrameAll; }
        }
        /// <summary>
        /// 辺別設定プロパティ
        /// </summary>
        public FrameSeparate FrameSeparate
        {
            set { this.m_FrameSeparate = value; }
            get { return this.m_FrameSeparate; }
        }



    }
}
