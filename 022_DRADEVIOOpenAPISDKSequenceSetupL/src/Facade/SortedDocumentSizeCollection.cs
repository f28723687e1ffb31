using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 文書サイズのソート済みコレクションです (the document sizes of ChargeConfigurationSettingInfo):
    /// kept in the order DocumentSize compares in, as IF.AccountMapSettingNS.DocumentSizeSortedCollection
    /// keeps its sizes.
    /// </summary>
    public class SortedDocumentSizeCollection : System.Collections.CollectionBase
    {
        /// <summary>コンストラクタです。</summary>
        public SortedDocumentSizeCollection()
            : base()
        {
        }

        /// <summary>
        /// 文書サイズを追加し、並べ直します (the index is the one before sorting).
        /// </summary>
        public Int32 Add(DocumentSize size)
        {
            Int32 index = this.List.Add(size);
            this.InnerList.Sort();
            return index;
        }

        /// <summary>インデクサ</summary>
        public DocumentSize this[Int32 index]
        {
            get { return (DocumentSize)List[index]; }
        }
    }
}
