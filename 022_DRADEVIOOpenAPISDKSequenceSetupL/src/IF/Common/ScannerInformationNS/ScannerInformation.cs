/*
 * Describes a scanner with two string attributes, for color and for ADF, and an optional nested
 * reading-size object. Clone copies the strings and clones the nested object when it is not null.
 * Equals checks Color, Adf and ReadingSize in that order and returns false at the first mismatch,
 * treating two nulls as equal and a null argument as unequal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// スキャナー情報
    /// </summary>
    public class ScannerInformation
    {
        /// <summary>
        /// カラー対応／白黒
        /// </summary>
        private string m_Color;

        /// <summary>
        /// ADF搭載
        /// </summary>
        private string m_Adf;

        /// <summary>
        /// 読取サイズリスト
        /// </summary>
        private ReadingSize m_ReadingSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScannerInformation()
        {
            // The strings default to null and the nested object is set to null, so a fresh
            // instance equals another fresh instance.
            this.m_ReadingSize = null;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="color">カラー対応／白黒</param>
        /// <param name="adf">ADF搭載</param>
        /// <param name="readingSize">読取サイズリスト</param>
        public ScannerInformation(string color, string adf, ReadingSize readingSize)
        {
            this.m_Color = color;
            this.m_Adf = adf;
            // The reading-size object is stored by reference, not copied.
            this.m_ReadingSize = readingSize;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public ScannerInformation Clone()
        {
            ScannerInformation obj = new ScannerInformation();
            obj.Color = this.m_Color;
            obj.Adf = this.m_Adf;
            // Skipped when null, leaving the copy's ReadingSize null as well; calling Clone on
            // null would throw.
            if (this.m_ReadingSize != null)
            {
                obj.ReadingSize = this.m_ReadingSize.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(ScannerInformation obj)
        {
            if (obj != null)
            {
                // Null on exactly one side means different. For example, Color set on this
                // instance but null on the argument returns false here.
                if ((this.m_Color == null && obj.Color != null) ||
                    (this.m_Color != null && obj.Color == null))
                {
                    return false;
                }
                // Both set: String.Equals compares ordinally and case-sensitively.
                if (this.m_Color != null &&
                    obj.Color != null && !obj.Color.Equals(this.m_Color))
                {
                    return false;
                }
                if ((this.m_Adf == null && obj.Adf != null) ||
                    (this.m_Adf != null && obj.Adf == null))
                {
                    return false;
                }
                if (this.m_Adf != null &&
                    obj.Adf != null && !obj.Adf.Equals(this.m_Adf))
                {
                    return false;
                }
                if ((this.m_ReadingSize == null && obj.ReadingSize != null) ||
                    (this.m_ReadingSize != null && obj.ReadingSize == null))
                {
                    return false;
                }
                // The argument's ReadingSize receives the call with this instance's object passed
                // in, so the result follows ReadingSize.Equals.
                if (this.m_ReadingSize != null &&
                    obj.ReadingSize != null && !obj.ReadingSize.Equals(this.m_ReadingSize))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// カラー対応／白黒プロパティ
        /// </summary>
        public string Color
        {
            set { this.m_Color = value; }
            get { return this.m_Color; }
        }
        /// <summary>
        /// ADF搭載プロパティ
        /// </summary>
        public string Adf
        {
            set { this.m_Adf = value; }
            get { return this.m_Adf; }
        }
        /// <summary>
        /// 読取サイズリストプロパティ
        /// </summary>
        public ReadingSize ReadingSize
        {
            // The setter keeps the given reference, so the caller and this object share one
            // ReadingSize until Clone is used.
            set { this.m_ReadingSize = value; }
            get { return this.m_ReadingSize; }
        }
    }
}
