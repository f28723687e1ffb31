using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{

    /// <summary>
    /// ドキュメントサイズ情報クラス
    /// </summary>
    public class DocumentSizeSetting : IComparable
    {
        /// <summary>
        /// ドキュメントのサイズ
        /// </summary>
        private long m_Size;

        public DocumentSizeSetting(long size)
        {
            m_Size = size;
        }

        /// <summary>
        /// Default size is 0.
        /// </summary>
        public DocumentSizeSetting()
            : this(0)
        {
        }

        /// <summary>
        /// 自オブジェクトのクローンを作成する。
        /// </summary>
        /// <returns>DocumentSizeSettingのクローンオブジェクト</returns>
        public DocumentSizeSetting Clone()
        {
            DocumentSizeSetting clone = new DocumentSizeSetting();
            clone.Size = this.m_Size;
            return clone;
        }


        /// <summary>
        /// DocumentSizeのオブジェクトに変換する。
        /// </summary>
        /// <returns>DocumentSizeのオブジェクト</returns>
        public DocumentSize ToDocumentSize()
        {
            DocumentSize temp = new DocumentSize();
            // Formats the number as plain decimal text, for example 2048 becomes "2048".
            temp.Size = m_Size.ToString();
            return temp;
        }


        /// <summary>
        /// DocumentSizeのオブジェクトを読み込む。
        /// </summary>
        /// <param name="source">読み込むDocumentSizeのオブジェクト</param>
        public void Parse(global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // A null Size leaves the current value unchanged instead of resetting it to 0.
            if (source.Size != null)
            {
                // "2048" becomes 2048. Non-numeric text throws FormatException, and text outside
                // the long range throws OverflowException.
                m_Size = long.Parse(source.Size);
            }
        }

        public int CompareTo(object obj)
        {
            if (obj is DocumentSizeSetting)
            {
                DocumentSizeSetting target = (DocumentSizeSetting)obj;
                // Returns negative, zero or positive by comparing sizes. Comparing 100 with 200
                // gives a negative result.
                return m_Size.CompareTo(target.m_Size);
            }
            else
            {
                // A null argument also lands here, because null is not a DocumentSizeSetting.
                throw new ArgumentException("object is not a DocumentSizeSetting");
            }
        }

        /// <summary>
        /// ドキュメントのサイズ
        /// </summary>
        public long Size
        {
            set { m_Size = value; }
            get { return m_Size; }
        }
    }
}
