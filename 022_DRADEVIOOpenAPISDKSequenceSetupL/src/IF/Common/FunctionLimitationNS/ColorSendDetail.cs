/*
 * Holds two condition strings, one for scan sending and one for fax sending, and supports copying
 * and comparing them. Clone copies both values to a new instance. Equals checks ScanDetail first
 * and then FaxDetail, and returns false at the first one whose nullness or text differs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// <para>[A]ColorSendDetailクラス</para>
    /// <para>[B]機  能：カラー送信可能詳細情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class ColorSendDetail
    {
        #region メンバ
        /// <summary>
        /// スキャン送信機能のカラー送信可能条件
        /// </summary>
        private string m_ScanDetail;

        /// <summary>
        /// FAX送信機能のカラー送信可能条件
        /// </summary>
        private string m_FaxDetail;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]ColorSendDetailクラスのコンストラクタ</para>
        /// <para>[B]機  能：ColorSendDetail引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public ColorSendDetail()
        {
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public ColorSendDetail Clone()
        {
            ColorSendDetail newColorSendDetail = new ColorSendDetail();

            //セッティングとコピー
            newColorSendDetail.ScanDetail = m_ScanDetail;
            // FaxDetail is copied independently of ScanDetail, so either may be null on the copy
            // exactly as on the source.
            newColorSendDetail.FaxDetail = m_FaxDetail;

            return newColorSendDetail;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(ColorSendDetail obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // A null ScanDetail matches only another null; this check returns before FaxDetail
                // is looked at.
                if (((this.m_ScanDetail == null) && (obj.ScanDetail != null)) || 
                    ((this.m_ScanDetail != null) && (obj.ScanDetail == null)))
                {
                    return false;
                }
                if ((this.m_ScanDetail != null) && (obj.ScanDetail != null))
                {
                    if (!obj.ScanDetail.Equals(this.m_ScanDetail)) return false;
                }
                // Reaching this line means ScanDetail matched, by both being null or holding the
                // same text.
                if (((this.m_FaxDetail == null) && (obj.FaxDetail != null)) || 
                    ((this.m_FaxDetail != null) && (obj.FaxDetail == null)))
                {
                    return false;
                }
                if ((this.m_FaxDetail != null) && (obj.FaxDetail != null))
                {
                    // Ordinal, case-sensitive comparison, so texts that differ only in case count
                    // as different.
                    if (!obj.FaxDetail.Equals(this.m_FaxDetail)) return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// スキャン送信機能のカラー送信可能条件ノード
        /// </summary>
        public string ScanDetail
        {
            get { return m_ScanDetail; }
            // Stored without validation; Equals and Clone treat null and empty as distinct values.
            set { m_ScanDetail = value; }
        }

        /// <summary>
        /// FAX送信機能のカラー送信可能条件ノード
        /// </summary>
        public string FaxDetail
        {
            get { return m_FaxDetail; }
            set { m_FaxDetail = value; }
        }
        #endregion
    }
}
