/*
 * Describes one paper or media entry through five strings that are read and written as is. Clone
 * makes a field-by-field copy. Equals compares the five fields in declaration order, treats two
 * nulls as equal, and stops at the first difference. Every field is text, so values that are
 * numerically equal but written differently do not match.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS
{
    /// <summary>
    /// メディア情報
    /// </summary>
    public class MediaInfo
    {
        /// <summary>
        /// Like the other four fields, this stays null until it is set. Equals treats null as a
        /// value of its own, so null and "" differ.
        /// </summary>
        private string m_Type;

        private string m_Weight;

        /// <summary>
        /// Stored as text. Nothing here checks that it is numeric or within the range of any array.
        /// </summary>
        private string m_Index;

        private string m_Color;

        private string m_Other;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MediaInfo()
        {
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public MediaInfo Clone()
        {
            // The copy shares the string instances with this object. Setting a property on either
            // object afterwards replaces only that object's field.
            MediaInfo tmp_mediaInfo = new MediaInfo();
            tmp_mediaInfo.Type = m_Type;
            tmp_mediaInfo.Weight = m_Weight;
            tmp_mediaInfo.Index = m_Index;
            tmp_mediaInfo.Color = m_Color;
            tmp_mediaInfo.Other = m_Other;
            return tmp_mediaInfo;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(MediaInfo obj)
        {
            // A null argument returns false. The checks run as Type, Weight, Index, Color, Other,
            // and the first difference ends the comparison.
            if (obj != null)
            {
                // Type
                if ((this.m_Type == null && obj.Type != null)
                    || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    // Ordinal, case-sensitive comparison, so values that differ only in letter
                    // case do not match.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                // Weight
                if ((this.m_Weight == null && obj.Weight != null)
                    || (this.m_Weight != null && obj.Weight == null))
                {
                    return false;
                }
                else if (this.m_Weight != null && obj.Weight != null)
                {
                    if (!obj.Weight.Equals(this.m_Weight))
                    {
                        return false;
                    }
                }
                // Index
                if ((this.m_Index == null && obj.Index != null)
                    || (this.m_Index != null && obj.Index == null))
                {
                    return false;
                }
                else if (this.m_Index != null && obj.Index != null)
                {
                    // Index is compared as text, so "1" and "01" differ even though they are
                    // numerically equal.
                    if (!obj.Index.Equals(this.m_Index))
                    {
                        return false;
                    }
                }
                // Color
                if ((this.m_Color == null && obj.Color != null)
                    || (this.m_Color != null && obj.Color == null))
                {
                    return false;
                }
                else if (this.m_Color != null && obj.Color != null)
                {
                    if (!obj.Color.Equals(this.m_Color))
                    {
                        return false;
                    }
                }
                // Other
                if ((this.m_Other == null && obj.Other != null)
                    || (this.m_Other != null && obj.Other == null))
                {
                    return false;
                }
                else if (this.m_Other != null && obj.Other != null)
                {
                    if (!obj.Other.Equals(this.m_Other))
                    {
                        return false;
                    }
                }

                // Reached only when every field matched or was null on both sides.
                return true;
            }
            return false;
        }
        /// <summary>
        /// メディア情報 用紙種類
        /// </summary>
        public  string Type
        {
            get
            {
                // No validation on get or set. The remaining properties behave the same way.
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        /// <summary>
        /// メディア情報 用紙厚さ
        /// </summary>
        public  string Weight
        {
            get
            {
                return this.m_Weight;
            }
            set
            {
                this.m_Weight = value;
            }
        }

        /// <summary>
        /// メディア情報 配列要素位置
        /// </summary>
        public  string Index
        {
            get
            {
                return this.m_Index;
            }
            set
            {
                this.m_Index = value;
            }
        }

        /// <summary>
        /// メディア情報 用紙カラー
        /// </summary>
        public  string Color
        {
            get
            {
                return this.m_Color;
            }
            set
            {
                this.m_Color = value;
            }
        }

        /// <summary>
        /// メディア情報 用紙タイプ
        /// </summary>
        public  string Other
        {
            get
            {
                return this.m_Other;
            }
            set
            {
                this.m_Other = value;
            }
        }

    }
}
