/*
 * Holds a colour name and a depth, both as strings, with copy and comparison support. Clone copies
 * both values. Equals checks Color and then Depth with the same null-aware ordinal rule, returning
 * false at the first difference. Because Depth is text, numeric sameness is not enough: "24" and
 * "024" are unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// <para>[A]ColorInformationクラス</para>
    /// <para>[B]機  能：パネルカラー色情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class ColorInformation
    {
        #region メンバ
        /// <summary>
        /// 色
        /// </summary>
        private string m_Color;

        /// <summary>
        /// パネルカラーの深度
        /// </summary>
        private string m_Depth;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]ColorInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：ColorInformation引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public ColorInformation()
        {
        }

        /// <summary>
        /// <para>[A]ColorInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：ColorInformation全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public ColorInformation(string color, string depth)
        {
            // Both values are stored exactly as passed, with no check of the colour name or
            // whether the depth is numeric.
            m_Color = color;
            m_Depth = depth;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public ColorInformation Clone()
        {
            // The copy starts with both values null before they are assigned.
            ColorInformation newColorInformation = new ColorInformation();

            //セッティングとコピー
            newColorInformation.Color = m_Color;
            // Depth is copied independently of Color, so either may be null on the copy.
            newColorInformation.Depth = m_Depth;
            
            return newColorInformation;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(ColorInformation obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // A null Color matches only another null; a one-sided null returns false before
                // Depth is examined.
                if (((this.m_Color == null) && (obj.Color != null)) ||
                    ((this.m_Color != null) && (obj.Color == null)))
                {
                    return false;
                }
                if ((this.m_Color != null) && (obj.Color != null))
                {
                    if (!obj.Color.Equals(this.m_Color))
                        return false;
                }

                // Reaching this line means Color matched, either by both being null or by holding
                // the same text.
                if (((this.m_Depth == null) && (obj.Depth != null)) ||
                    ((this.m_Depth != null) && (obj.Depth == null)))
                {
                    return false;
                }
                if ((this.m_Depth != null) && (obj.Depth != null))
                {
                    // Ordinal text comparison: "8" matches "8" but not "08" or "8 ".
                    if (!obj.Depth.Equals(this.m_Depth))
                        return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 色(FullColor/Mono/TwoColor)_ノード
        /// </summary>
        public string Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// パネルカラーの深度(単位：bit)_ノード
        /// </summary>
        public string Depth
        {
            // Depth is kept as text; nothing parses or range-checks it.
            get { return m_Depth; }
            set { m_Depth = value; }
        }
        #endregion
    }
}
