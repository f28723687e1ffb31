/*
 * Stores one Enable string and supports copying it and checking it for equality. Clone hands the
 * same text to a new instance, and Equals accepts only null against null or identical ordinal
 * text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS
{
    /// <summary>
    /// <para>[A]FreeJobSettingクラス</para>
    /// <para>[B]機  能：JOBへのジョブモード割付け設定を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class FreeJobSetting
    {
        #region メンバ
        /// <summary>
        /// JOBへのジョブモード割付けを行うかどうか
        /// </summary>
        private string m_Enable;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]FreeJobSettingクラスのコンストラクタ</para>
        /// <para>[B]機  能：FreeJobSetting引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public FreeJobSetting()
        {
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public FreeJobSetting Clone()
        {
            // The new instance takes Enable from the source, null included.
            FreeJobSetting newFreeJobSetting = new FreeJobSetting();

            //セッティングとコピー
            newFreeJobSetting.Enable = m_Enable;

            return newFreeJobSetting;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(FreeJobSetting obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // A mismatch in nullness returns false at once; two nulls are treated as equal.
                if (((this.m_Enable == null) && (obj.Enable != null)) || 
                    ((this.m_Enable != null) && (obj.Enable == null))) return false;
                if ((this.m_Enable != null) && (obj.Enable != null))
                {
                    // Ordinal comparison: "1" against "1" is equal, and "1" against "1 " is not.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// JOBへのジョブモード割付けを行うかどうかノード
        /// (ON/OFF：1/0)
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            // No check on the value, so any text, including empty, is stored.
            set { m_Enable = value; }
        }
        #endregion
    }
}
