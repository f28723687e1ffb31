/*
 * Collects twenty-six optional settings objects, each in its own field and null when absent. The
 * parameterless constructor leaves every field null, while the four-argument constructor fills
 * only the file type, color mode, resolution and transfer protocol lists. Clone walks all
 * twenty-six fields in declaration order and calls Clone on each child that is present, so the
 * copy has the same set of present and absent entries. The properties store and return references
 * as given, so editing a returned object edits this instance.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// スキャンアプリケーションパラメーターの読込,書込時に使われる取得可能な機能とデフォルト値の情報クラス。
    /// </summary>
    public class ScanFunctionInformation
    {
        /// <summary>
        /// 使用可能なファイルタイプのリスト。
        /// </summary>
        private FileTypeList m_FileTypeList;
        /// <summary>
        /// 読み込みページ設定のリスト。
        /// </summary>
        private PageSettingList m_PageSettingList;
        /// <summary>
        /// PDFパスワードロックのリスト。
        /// </summary>
        private PdfEncryptionList m_PdfEncryptionList;
        /// <summary>
        /// PDF暗号化に対して電子署名を付加するか選択するのリスト。
        /// </summary>
        private SignatureList m_SignatureList;
        /// <summary>
        /// PDFアウトラインを設定するか選択するのリスト。
        /// </summary>
        private OutlinePdfList m_OutlinePdfList;
        /// <summary>
        /// PDFを開く際のビューモードを指定するか選択するのリスト。
        /// </summary>
        private PdfViewModeSettingList m_PdfViewModeSettingList;
        /// <summary>
        /// PDFファイルをスクロールビューモードで表示するか選択するのリスト。
        /// </summary>
        private PdfWebOptimizationList m_PdfWebOptimizationList;
        /// <summary>
        /// 検索可能なPDF用ファイル圧縮率。
        /// </summary>
        private SearchablePDF m_SearchablePDF;
        /// <summary>
        /// PDFのプロパティーを指定するときのプロパティーのリスト。
        /// </summary>
        private PDFDocumentProperties m_PDFDocumentProperties;
        /// <summary>
        /// OCRを使用するときの圧縮率。
        /// </summary>
        private Ocr m_Ocr;
        /// <summary>
        /// シャープネスを制御するための情報。
        /// </summary>
        private Sharpness m_Sharpness;
        /// <summary>
        /// カラーモードのリストです。
        /// </summary>
        private ColorModeList m_ColorModeList;
        /// <summary>
        /// 解像度のリストです。
        /// </summary>
        private ResolutionList m_ResolutionList;
        /// <summary>
        /// 転送プロトコルのリストです。
        /// </summary>
        private TransferProtocolList m_TransferProtocolList;
        /// <summary>
        /// スキャンサイズを情報として格納するクラスです。
        /// </summary>
        private ScanSizeInfo m_ScanSizeInfo;
        /// <summary>
        /// 向きのリストです。
        /// </summary>
        private DirectionList m_DirectionList;
        /// <summary>
        /// 読み込みの運びのリストです。
        /// </summary>
        private DuplexModeList m_DuplexModeList;
        /// <summary>
        /// とじ方向のリストです。
        /// </summary>
        private BindingPositionList m_BindingPositionList;
        /// <summary>
        /// 原稿間のサイズミックス、排紙基準サイズをどのように設定したいかを選択するための情報を格納したクラスです。
        /// </summary>
        private OriginalsSetting m_OriginalsSetting;
        /// <summary>
        /// ごみ除去割合を情報として格納するクラスです。
        /// </summary>
        private DespeckleList m_DespeckleList;
        /// <summary>
        /// 白紙ページスキャンするか否かのリストです。
        /// </summary>
        private BlankPageRemovalList m_BlankPageRemovalList;
        /// <summary>
        /// 書類の種類のオプションです。
        /// </summary>
        private BookOriginal m_BookOriginal;
        /// <summary>
        /// 原稿種別を情報として格納したクラスです。
        /// </summary>
        private OriginalTypeInfo m_OriginalTypeInfo;
        /// <summary>
        /// 机消しの設定を格納するクラスです。
        /// </summary>
        private BackgroundRemovalInfo m_BackgroundRemovalInfo;
        /// <summary>
        /// 濃度設定の値とリストを格納するクラスです。
        /// </summary>
        private DensityInfo m_DensityInfo;
        /// <summary>
        /// 片面両面別々にデータ読込する場合に設定対象。
        /// </summary>
        private SeparateScanModeList m_SeparateScanModeList;
        /// <summary>
        /// 標準コンストラクター。
        /// </summary>
        public ScanFunctionInformation()
        {
            // Every field is set to null explicitly, matching the default, so a fresh instance
            // reports every setting as absent and Clone copies nothing until properties are
            // assigned.
            m_FileTypeList = null;
            m_PageSettingList = null;
            m_PdfEncryptionList = null;
            m_SignatureList = null;
            m_OutlinePdfList = null;
            m_PdfViewModeSettingList = null;
            m_PdfWebOptimizationList = null;
            m_SearchablePDF = null;
            m_PDFDocumentProperties = null;
            m_Ocr = null;
            m_Sharpness = null;
            m_ColorModeList = null;
            m_ResolutionList = null;
            m_TransferProtocolList = null;
            m_ScanSizeInfo = null;
            m_DirectionList = null;
            m_DuplexModeList = null;
            m_BindingPositionList = null;
            m_OriginalsSetting = null;
            m_DespeckleList = null;
            m_BlankPageRemovalList = null;
            m_BookOriginal = null;
            m_OriginalTypeInfo = null;
            m_BackgroundRemovalInfo = null;
            m_DensityInfo = null;
            // SeparateScanModeList is the last of the twenty-six fields, and both Clone and the
            // property list follow this same order.
            m_SeparateScanModeList = null;
        }
        /// <summary>
        /// 必須のパラメーターを指定入力するコンストラクター。
        /// </summary>
        public ScanFunctionInformation(FileTypeList fileTypeList, ColorModeList colorModeList, ResolutionList resolutionList, TransferProtocolList transferProtocolList)
        {
            // The arguments are stored as references, not copies, so later changes the caller
            // makes to these four lists show through; nothing rejects null, and the other
            // twenty-two fields keep their default null.
            m_FileTypeList = fileTypeList;
            m_ColorModeList = colorModeList;
            m_ResolutionList = resolutionList;
            m_TransferProtocolList = transferProtocolList;
        }
        /// <summary>
        /// このオブジェクトのコピーを作成します。
        /// </summary>
        /// <returns>このオブジェクトのコピー。</returns>
        public ScanFunctionInformation Clone()
        {
            // Starting from the parameterless constructor means any field that is null in this
            // instance is also null in the copy with no further work.
            ScanFunctionInformation c = new ScanFunctionInformation();
            // Each field is guarded because calling Clone on null would throw a
            // NullReferenceException; the same check-then-clone step repeats for all twenty-six
            // fields.
            if (m_FileTypeList != null)
            {
                c.FileTypeList = m_FileTypeList.Clone();
            }
            if (m_PageSettingList != null)
            {
                c.PageSettingList = m_PageSettingList.Clone();
            }
            if (m_PdfEncryptionList != null)
            {
                // PdfEncryptionList.Clone repeats the same pattern one level down, calling Clone
                // on each of its seven children that is not null.
                c.PdfEncryptionList = m_PdfEncryptionList.Clone();
            }
            if (m_SignatureList != null)
            {
                c.SignatureList = m_SignatureList.Clone();
            }
            if (m_OutlinePdfList != null)
            {
                c.OutlinePdfList = m_OutlinePdfList.Clone();
            }
            if (m_PdfViewModeSettingList != null)
            {
                // PdfViewModeSettingList.Clone clones its EnableList and PdfViewModeList when they
                // are present, the latter into a new string array.
                c.PdfViewModeSettingList = m_PdfViewModeSettingList.Clone();
            }
            if (m_PdfWebOptimizationList != null)
            {
                // PdfWebOptimizationList.Clone gives a fresh array, so editing PdfWebOptimization
                // entries in the copy leaves this instance's array unchanged.
                c.PdfWebOptimizationList = m_PdfWebOptimizationList.Clone();
            }
            if (m_SearchablePDF != null)
            {
                c.SearchablePDF = m_SearchablePDF.Clone();
            }
            if (m_PDFDocumentProperties != null)
            {
                c.PDFDocumentProperties = m_PDFDocumentProperties.Clone();
            }
            if (m_Ocr != null)
            {
                c.Ocr = m_Ocr.Clone();
            }
            if (m_Sharpness != null)
            {
                c.Sharpness = m_Sharpness.Clone();
            }
            // ColorModeList is one of the four fields the second constructor fills, with
            // FileTypeList, ResolutionList and TransferProtocolList, so for an instance built that
            // way these guards pass and the others are skipped unless set later.
            if (m_ColorModeList != null)
            {
                c.ColorModeList = m_ColorModeList.Clone();
            }
            if (m_ResolutionList != null)
            {
                // ResolutionList.Clone copies the Resolution array element by element. Example: a
                // source with two entries yields a copy whose ArraySize is also "2" but whose
                // array is a different object.
                c.ResolutionList = m_ResolutionList.Clone();
            }
            if (m_TransferProtocolList != null)
            {
                c.TransferProtocolList = m_TransferProtocolList.Clone();
            }
            if (m_ScanSizeInfo != null)
            {
                c.ScanSizeInfo = m_ScanSizeInfo.Clone();
            }
            if (m_DirectionList != null)
            {
                c.DirectionList = m_DirectionList.Clone();
            }
            if (m_DuplexModeList != null)
            {
                c.DuplexModeList = m_DuplexModeList.Clone();
            }
            if (m_BindingPositionList != null)
            {
                c.BindingPositionList = m_BindingPositionList.Clone();
            }
            if (m_OriginalsSetting != null)
            {
                c.OriginalsSetting = m_OriginalsSetting.Clone();
            }
            if (m_DespeckleList != null)
            {
                c.DespeckleList = m_DespeckleList.Clone();
            }
            if (m_BlankPageRemovalList != null)
            {
                c.BlankPageRemovalList = m_BlankPageRemovalList.Clone();
            }
            if (m_BookOriginal != null)
            {
                c.BookOriginal = m_BookOriginal.Clone();
            }
            if (m_OriginalTypeInfo != null)
            {
                c.OriginalTypeInfo = m_OriginalTypeInfo.Clone();
            }
            if (m_BackgroundRemovalInfo != null)
            {
                c.BackgroundRemovalInfo = m_BackgroundRemovalInfo.Clone();
            }
            if (m_DensityInfo != null)
            {
                c.DensityInfo = m_DensityInfo.Clone();
            }
            if (m_SeparateScanModeList != null)
            {
                // SeparateScanModeList is the last of the twenty-six steps; any field added to the
                // class needs its own step here, or every copy would leave it null.
                c.SeparateScanModeList = m_SeparateScanModeList.Clone();
            }
            // The order of the steps above does not matter, because each field is copied on its
            // own.
            return c;
        }
        /// <summary>
        /// FileType用取得可能情報リスト。
        /// </summary>
        public FileTypeList FileTypeList
        {
            get
            {
                // The getter returns the stored object itself, so changes made through it alter
                // this instance rather than a copy.
                return m_FileTypeList;
            }
            set
            {
                // Setting null removes the entry, after which Clone skips it and the copy is also
                // null here.
                m_FileTypeList = value;
            }
        }
        /// <summary>
        /// 読込みページ設定の情報リストです。
        /// </summary>
        public PageSettingList PageSettingList
        {
            get
            {
                // The constructor arguments never fill this field, so the getter returns null
                // until the setter has been called.
                return m_PageSettingList;
            }
            set
            {
                m_PageSettingList = value;
            }
        }
        /// <summary>
        /// PDF暗号化用の情報リストです。
        /// </summary>
        public PdfEncryptionList PdfEncryptionList
        {
            get
            {
                // Returns null when no PdfEncryptionList was assigned, so callers need a null
                // check before reading its seven child lists, and each of those may be null as
                // well.
                return m_PdfEncryptionList;
            }
            set
            {
                // Assigning here swaps the whole object with all seven of its children; to change
                // one child, edit the object returned by the getter instead.
                m_PdfEncryptionList = value;
            }
        }
        /// <summary>
        /// SignatureList has no summary but behaves like its neighbours: whatever is assigned,
        /// including null, is what the getter and Clone see.
        /// </summary>
        public SignatureList SignatureList
        {
            get
            {
                return m_SignatureList;
            }
            set
            {
                m_SignatureList = value;
            }
        }
        /// <summary>
        /// PDFアウトライン情報リストです。
        /// </summary>
        public OutlinePdfList OutlinePdfList
        {
            get
            {
                return m_OutlinePdfList;
            }
            set
            {
                m_OutlinePdfList = value;
            }
        }
        /// <summary>
        /// PDF設定情報リストです。
        /// </summary>
        public PdfViewModeSettingList PdfViewModeSettingList
        {
            get
            {
                // Returns the pairing of EnableList and PdfViewModeList; either part may be null
                // inside a non-null object.
                return m_PdfViewModeSettingList;
            }
            set
            {
                m_PdfViewModeSettingList = value;
            }
        }
        /// <summary>
        /// PDF設定情報リストです。
        /// </summary>
        public PdfWebOptimizationList PdfWebOptimizationList
        {
            get
            {
                // PdfWebOptimizationList exposes its entries through PdfWebOptimization and their
                // count through ArraySize, which returns "0" for both a null and an empty array.
                return m_PdfWebOptimizationList;
            }
            set
            {
                m_PdfWebOptimizationList = value;
            }
        }
        /// <summary>
        /// 検索PDF圧縮率用情報リスト。
        /// </summary>
        public SearchablePDF SearchablePDF
        {
            get
            {
                return m_SearchablePDF;
            }
            set
            {
                m_SearchablePDF = value;
            }
        }
        /// <summary>
        /// PDFのプロパティーを指定するときのプロパティーのリスト。
        /// </summary>
        public PDFDocumentProperties PDFDocumentProperties
        {
            get
            {
                return m_PDFDocumentProperties;
            }
            set
            {
                m_PDFDocumentProperties = value;
            }
        }
        /// <summary>
        /// OCR用情報リスト。
        /// </summary>
        public Ocr Ocr
        {
            // Ocr, like SearchablePDF and PDFDocumentProperties above, is copied only when it is
            // not null; an instance built with the four-argument constructor has it null.
            get
            {
                return m_Ocr;
            }
            set
            {
                m_Ocr = value;
            }
        }
        /// <summary>
        /// シャープネスを制御するための情報
        /// </summary>
        public Sharpness Sharpness
        {
            get
            {
                return m_Sharpness;
            }
            set
            {
                m_Sharpness = value;
            }
        }
        /// <summary>
        /// カラーモードのリストを取得/設定します。
        /// </summary>
        public ColorModeList ColorModeList 
        {
            // The four-argument constructor fills this field; after the parameterless constructor
            // it stays null until it is set here.
            get
            {
                return m_ColorModeList;
            }
            set
            {
                m_ColorModeList = value;
            }
        }
        /// <summary>
        /// 解像度のリストを取得/設定します。
        /// </summary>
        public ResolutionList ResolutionList
        {
            // Returns the ResolutionList, whose ArraySize gives the number of resolution entries
            // as a string, or "0" when its array is missing.
            get
            {
                return m_ResolutionList;
            }
            set
            {
                m_ResolutionList = value;
            }
        }
        /// <summary>
        /// 転送プロトコルのリストを取得/設定します。
        /// </summary>
        public TransferProtocolList TransferProtocolList
        {
            // The four-argument constructor also sets this field, passing the caller's instance
            // straight through to this getter.
            get
            {
                return m_TransferProtocolList;
            }
            set
            {
                m_TransferProtocolList = value;
            }
        }
        /// <summary>
        /// スキャンサイズを情報として格納するクラスを取得/設定します。
        /// </summary>
        public ScanSizeInfo ScanSizeInfo
        {
            get
            {
                return m_ScanSizeInfo;
            }
            // Assigning one ScanSizeInfo object to two instances makes both see the same object,
            // since nothing here copies it on assignment.
            set
            {
                m_ScanSizeInfo = value;
            }
        }
        /// <summary>
        /// 原稿サイズの向きのリストを取得/設定します。
        /// </summary>
        public DirectionList DirectionList
        {
            get
            {
                // Null here means the setting is absent; Clone treats it the same way and leaves
                // the copy's DirectionList null.
                return m_DirectionList;
            }
            set
            {
                m_DirectionList = value;
            }
        }
        /// <summary>
        /// 原稿の読み込み・運びを指定のリストを取得/設定します。
        /// </summary>
        public DuplexModeList DuplexModeList
        {
            get
            {
                return m_DuplexModeList;
            }
            set
            {
                m_DuplexModeList = value;
            }
        }
        /// <summary>
        /// とじ方向のリストを取得/設定します。
        /// </summary>
        public BindingPositionList BindingPositionList
        {
            get
            {
                return m_BindingPositionList;
            }
            set
            {
                m_BindingPositionList = value;
            }
        }
        /// <summary>
        /// 原稿間のサイズミックス、排紙基準サイズをどのように設定したいかを選択するための情報を格納したクラスを取得/設定します。
        /// </summary>
        public OriginalsSetting OriginalsSetting
        {
            get
            {
                return m_OriginalsSetting;
            }
            set
            {
                m_OriginalsSetting = value;
            }
        }
        /// <summary>
        /// ごみ除去割合を情報として格納するクラスを取得/設定します。
        /// </summary>
        public DespeckleList DespeckleList
        {
            get
            {
                return m_DespeckleList;
            }
            // DespeckleList, BlankPageRemovalList and the fields after them are never given a
            // value by either constructor, so they are null until assigned through these setters.
            set
            {
                m_DespeckleList = value;
            }
        }
        /// <summary>
        /// 白紙ページスキャンするか否かのリストを取得/設定します。
        /// </summary>
        public BlankPageRemovalList BlankPageRemovalList
        {
            get
            {
                return m_BlankPageRemovalList;
            }
            set
            {
                m_BlankPageRemovalList = value;
            }
        }
        /// <summary>
        /// 書類の種類のオプションを取得/設定します。
        /// </summary>
        public BookOriginal BookOriginal
        {
            get
            {
                return m_BookOriginal;
            }
            set
            {
                // The value is stored as given; nothing in this class links BookOriginal to
                // OriginalTypeInfo or to any other field, or checks combinations of them.
                m_BookOriginal = value;
            }
        }
        /// <summary>
        /// 原稿種別を情報として格納したクラスを取得/設定します。
        /// </summary>
        public OriginalTypeInfo OriginalTypeInfo
        {
            get
            {
                return m_OriginalTypeInfo;
            }
            set
            {
                m_OriginalTypeInfo = value;
            }
        }
        /// <summary>
        /// 机消しの設定を格納するクラスを取得/設定します。
        /// </summary>
        public BackgroundRemovalInfo BackgroundRemovalInfo
        {
            get
            {
                return m_BackgroundRemovalInfo;
            }
            set
            {
                m_BackgroundRemovalInfo = value;
            }
        }
        /// <summary>
        /// 濃度設定の値とリストを格納するクラスを取得/設定します。
        /// </summary>
        public DensityInfo DensityInfo
        {
            get
            {
                // Returns the stored DensityInfo reference directly; a separate object comes only
                // from calling Clone on this instance or on the DensityInfo itself.
                return m_DensityInfo;
            }
            set
            {
                m_DensityInfo = value;
            }
        }
        /// <summary>
        /// 片面両面別々にデータ読込する場合に設定targetを取得/設定します。
        /// </summary>
        public SeparateScanModeList SeparateScanModeList
        {
            // Like every getter here, it returns the last value assigned, or null if none was
            // assigned.
            get
            {
                return m_SeparateScanModeList;
            }
            set
            {
                m_SeparateScanModeList = value;
            }
        }
    }
}
