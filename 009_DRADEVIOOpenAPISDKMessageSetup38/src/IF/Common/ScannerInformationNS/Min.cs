/*
 * Holds a minimum size as X and Y strings and can copy itself; ReadingSize pairs it with Max and
 * calls this Clone when it is copied.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// 取込み最小サイズ
    /// </summary>
    public class Min
    {
        private String m_X;
        private String m_Y;

        /// <summary>デフォルトコンストラクタ。</summary>
        public Min()
        {
        }

        /// <summary>
        /// 各メンバのディープコピーを実行。
        /// </summary>
        /// <returns>ディープコピーされたオブジェクト。</returns>
        public Min Clone()
        {
            // Clone builds a new Min with the same X and Y; since .NET strings are immutable,
            // sharing them is enough for the copy to stay unaffected by later changes to the
            // source.
            var _Min = new Min();
            _Min.X = this.m_X;
            _Min.Y = this.m_Y;
            return _Min;
        }

        /// <summary>横幅を取得、設定します。</summary>
        public String X
        {
            get
            {
                return m_X;
            }
            set
            {
                this.m_X = value;
            }
        }

        /// <summary>縦幅を取得、設定します。</summary>
        public String Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }
}
