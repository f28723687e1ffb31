/*
 * Holds 26 scan-setting objects, each optional and each exposed by a plain get/set property with
 * no validation and no side effects. Clone starts from an empty instance and fills in a copy of
 * each member that is not null, made by that member's own Clone. Equals goes through the same 26
 * members in the order they are declared and returns false at the first difference; a pair of
 * nulls counts as a match. Neither constructor nor any property needs to be called in a set order,
 * and any member may be null at any time, so callers must check each one before using it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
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
            // After this constructor every property returns null until it is set. Clone of such an
            // instance is another empty instance, and Equals matches it only against an instance
            // whose 26 members are all null.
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
            m_SeparateScanModeList = null;
        }
        /// <summary>
        /// 必須のパラメーターを指定入力するコンストラクター。
        /// </summary>
        public ScanFunctionInformation(FileTypeList fileTypeList, ColorModeList colorModeList, ResolutionList resolutionList, TransferProtocolList transferProtocolList)
        {
            // Only these four fields are assigned; the other 22 keep the C# default of null. Such
            // an instance is the same as one built with the default constructor followed by the
            // four matching setter calls. The arguments are stored as given and are not cloned, so
            // the caller and this instance share those four objects.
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
            // The copy starts from the default constructor, so any member skipped below stays null
            // in the copy. Each member that is not null is replaced by the result of its own
            // type's Clone, so how deep the copy goes depends on each member type. Clone does not
            // use the four-argument constructor; every value reaches the copy through a property
            // setter.
            ScanFunctionInformation c = new ScanFunctionInformation();
            // This null check stops Clone being called on a null member, which would throw
            // NullReferenceException. A null member simply stays null in the copy, so each member
            // that is null in the original is also null in the copy, and Equals between the two
            // passes the null-pairing test for it.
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
                c.PdfViewModeSettingList = m_PdfViewModeSettingList.Clone();
            }
            if (m_PdfWebOptimizationList != null)
            {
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
            if (m_ColorModeList != null)
            {
                // ColorModeList is one of the four members the four-argument constructor fills. It
                // is copied here like every other member, with no special handling, so a copy of a
                // constructor-built instance keeps all four.
                c.ColorModeList = m_ColorModeList.Clone();
            }
            if (m_ResolutionList != null)
            {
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
                // DespeckleList.Clone makes a new string array of the same length and copies each
                // element into it. The copy therefore does not share the array, and Add or
                // RemoveAt on one leaves the other's array as it was. The strings themselves are
                // shared, but .NET strings cannot be changed in place.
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
                // BackgroundRemovalInfo.Clone clones its BackgroundRemovalList and
                // BackgroundRemovalTypeList when they are not null, and copies the
                // BackgroundRemovalLevel string reference. A copy of this object therefore also
                // gets its own instances of those two inner lists.
                c.BackgroundRemovalInfo = m_BackgroundRemovalInfo.Clone();
            }
            if (m_DensityInfo != null)
            {
                c.DensityInfo = m_DensityInfo.Clone();
            }
            if (m_SeparateScanModeList != null)
            {
                c.SeparateScanModeList = m_SeparateScanModeList.Clone();
            }
            // The copy reflects this instance's state at the moment of the call. Afterwards, a
            // setter call on either object replaces a reference only in that object, so the
            // original and the copy never again affect each other's member references.
            return c;
        }
        /// <summary>
        /// 等値比較を行います。
        /// </summary>
        /// <param name="obj">比較する値。</param>
        /// <returns>true/false。</returns>
        public bool Equals(ScanFunctionInformation obj)
        {
            // This is an overload that takes ScanFunctionInformation, so it is chosen only when
            // the argument's static type is ScanFunctionInformation. A call through object.Equals,
            // or through a default equality comparer, uses the inherited reference comparison
            // instead. A null argument goes to the else branch and returns false.
            if (obj != null)
            {
                // Each member gets two checks. First, if exactly one side is null, return false.
                // Second, if both are non-null, ask the member's Equals. When both are null,
                // neither check fires, so the pair counts as equal and the method moves on.
                // Example: this FileTypeList is null and obj.FileTypeList is set, so the first
                // condition is true and the method returns false without looking at any later
                // member.
                if ((m_FileTypeList == null && obj.FileTypeList != null) ||
                    (m_FileTypeList != null && obj.FileTypeList == null))
                {
                    return false;
                }
                if (m_FileTypeList != null && obj.FileTypeList != null)
                {
                    // The argument's member is the receiver here and this instance's member is the
                    // argument, so the result depends on that member type's Equals. Swapping the
                    // two sides gives a different answer only if that Equals is not symmetric.
                    if (!obj.FileTypeList.Equals(m_FileTypeList))
                    {
                        return false;
                    }
                }
                // Members are compared in the order they are declared, and the first mismatch ends
                // the method. For example, if PageSettingList differs, PdfEncryptionList and the
                // 23 members after it are never examined. The order does not change the true/false
                // result, only how much work is done.
                if ((m_PageSettingList == null && obj.PageSettingList != null) ||
                    (m_PageSettingList != null && obj.PageSettingList == null))
                {
                    return false;
                }
                if (m_PageSettingList != null && obj.PageSettingList != null)
                {
                    if (!obj.PageSettingList.Equals(m_PageSettingList))
                    {
                        return false;
                    }
                }
                if ((m_PdfEncryptionList == null && obj.PdfEncryptionList != null) ||
                    (m_PdfEncryptionList != null && obj.PdfEncryptionList == null))
                {
                    return false;
                }
                if (m_PdfEncryptionList != null && obj.PdfEncryptionList != null)
                {
                    if (!obj.PdfEncryptionList.Equals(m_PdfEncryptionList))
                    {
                        return false;
                    }
                }
                if ((m_SignatureList == null && obj.SignatureList != null) ||
                    (m_SignatureList != null && obj.SignatureList == null))
                {
                    return false;
                }
                if (m_SignatureList != null && obj.SignatureList != null)
                {
                    if (!obj.SignatureList.Equals(m_SignatureList))
                    {
                        return false;
                    }
                }
                if ((m_OutlinePdfList == null && obj.OutlinePdfList != null) ||
                    (m_OutlinePdfList != null && obj.OutlinePdfList == null))
                {
                    return false;
                }
                if (m_OutlinePdfList != null && obj.OutlinePdfList != null)
                {
                    if (!obj.OutlinePdfList.Equals(m_OutlinePdfList))
                    {
                        return false;
                    }
                }
                if ((m_PdfViewModeSettingList == null && obj.PdfViewModeSettingList != null) ||
                    (m_PdfViewModeSettingList != null && obj.PdfViewModeSettingList == null))
                {
                    return false;
                }
                if (m_PdfViewModeSettingList != null && obj.PdfViewModeSettingList != null)
                {
                    if (!obj.PdfViewModeSettingList.Equals(m_PdfViewModeSettingList))
                    {
                        return false;
                    }
                }
                if ((m_PdfWebOptimizationList == null && obj.PdfWebOptimizationList != null) ||
                    (m_PdfWebOptimizationList != null && obj.PdfWebOptimizationList == null))
                {
                    return false;
                }
                if (m_PdfWebOptimizationList != null && obj.PdfWebOptimizationList != null)
                {
                    if (!obj.PdfWebOptimizationList.Equals(m_PdfWebOptimizationList))
                    {
                        return false;
                    }
                }
                if ((m_SearchablePDF == null && obj.SearchablePDF != null) ||
                    (m_SearchablePDF != null && obj.SearchablePDF == null))
                {
                    return false;
                }
                if (m_SearchablePDF != null && obj.SearchablePDF != null)
                {
                    if (!obj.SearchablePDF.Equals(m_SearchablePDF))
                    {
                        return false;
                    }
                }
                if ((m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null) ||
                    (m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null))
                {
                    return false;
                }
                if (m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null)
                {
                    if (!obj.PDFDocumentProperties.Equals(m_PDFDocumentProperties))
                    {
                        return false;
                    }
                }
                if ((m_Ocr == null && obj.Ocr != null) ||
                    (m_Ocr != null && obj.Ocr == null))
                {
                    return false;
                }
                if (m_Ocr != null && obj.Ocr != null)
                {
                    if (!obj.Ocr.Equals(m_Ocr))
                    {
                        return false;
                    }
                }
                if ((m_Sharpness == null && obj.Sharpness != null) ||
                    (m_Sharpness != null && obj.Sharpness == null))
                {
                    return false;
                }
                if (m_Sharpness != null && obj.Sharpness != null)
                {
                    if (!obj.Sharpness.Equals(m_Sharpness))
                    {
                        return false;
                    }
                }
                // ColorModeList, together with FileTypeList, ResolutionList and
                // TransferProtocolList, makes up the members set by the four-argument constructor.
                // Two instances built only through that constructor can differ only in these four,
                // because the other 22 are null on both sides and pass as pairs.
                if ((m_ColorModeList == null && obj.ColorModeList != null) ||
                    (m_ColorModeList != null && obj.ColorModeList == null))
                {
                    return false;
                }
                if (m_ColorModeList != null && obj.ColorModeList != null)
                {
                    if (!obj.ColorModeList.Equals(m_ColorModeList))
                    {
                        return false;
                    }
                }
                if ((m_ResolutionList == null && obj.ResolutionList != null) ||
                    (m_ResolutionList != null && obj.ResolutionList == null))
                {
                    return false;
                }
                if (m_ResolutionList != null && obj.ResolutionList != null)
                {
                    if (!obj.ResolutionList.Equals(m_ResolutionList))
                    {
                        return false;
                    }
                }
                if ((m_TransferProtocolList == null && obj.TransferProtocolList != null) ||
                    (m_TransferProtocolList != null && obj.TransferProtocolList == null))
                {
                    return false;
                }
                if (m_TransferProtocolList != null && obj.TransferProtocolList != null)
                {
                    if (!obj.TransferProtocolList.Equals(m_TransferProtocolList))
                    {
                        return false;
                    }
                }
                if ((m_ScanSizeInfo == null && obj.ScanSizeInfo != null) ||
                    (m_ScanSizeInfo != null && obj.ScanSizeInfo == null))
                {
                    return false;
                }
                if (m_ScanSizeInfo != null && obj.ScanSizeInfo != null)
                {
                    if (!obj.ScanSizeInfo.Equals(m_ScanSizeInfo))
                    {
                        return false;
                    }
                }
                if ((m_DirectionList == null && obj.DirectionList != null) ||
                    (m_DirectionList != null && obj.DirectionList == null))
                {
                    return false;
                }
                if (m_DirectionList != null && obj.DirectionList != null)
                {
                    if (!obj.DirectionList.Equals(m_DirectionList))
                    {
                        return false;
                    }
                }
                if ((m_DuplexModeList == null && obj.DuplexModeList != null) ||
                    (m_DuplexModeList != null && obj.DuplexModeList == null))
                {
                    return false;
                }
                if (m_DuplexModeList != null && obj.DuplexModeList != null)
                {
                    if (!obj.DuplexModeList.Equals(m_DuplexModeList))
                    {
                        return false;
                    }
                }
                if ((m_BindingPositionList == null && obj.BindingPositionList != null) ||
                    (m_BindingPositionList != null && obj.BindingPositionList == null))
                {
                    return false;
                }
                if (m_BindingPositionList != null && obj.BindingPositionList != null)
                {
                    if (!obj.BindingPositionList.Equals(m_BindingPositionList))
                    {
                        return false;
                    }
                }
                if ((m_OriginalsSetting == null && obj.OriginalsSetting != null) ||
                    (m_OriginalsSetting != null && obj.OriginalsSetting == null))
                {
                    return false;
                }
                if (m_OriginalsSetting != null && obj.OriginalsSetting != null)
                {
                    if (!obj.OriginalsSetting.Equals(m_OriginalsSetting))
                    {
                        return false;
                    }
                }
                if ((m_DespeckleList == null && obj.DespeckleList != null) ||
                    (m_DespeckleList != null && obj.DespeckleList == null))
                {
                    return false;
                }
                // DespeckleList.Equals requires either two null arrays, or two arrays of the same
                // length whose elements match one by one, with a null element matching only a
                // null. Examples: {"1","2"} against {"1","2"} is equal; {"1"} against {"1", null}
                // fails on length; {null} against {null} is equal.
                if (m_DespeckleList != null && obj.DespeckleList != null)
                {
                    if (!obj.DespeckleList.Equals(m_DespeckleList))
                    {
                        return false;
                    }
                }
                if ((m_BlankPageRemovalList == null && obj.BlankPageRemovalList != null) ||
                    (m_BlankPageRemovalList != null && obj.BlankPageRemovalList == null))
                {
                    return false;
                }
                if (m_BlankPageRemovalList != null && obj.BlankPageRemovalList != null)
                {
                    if (!obj.BlankPageRemovalList.Equals(m_BlankPageRemovalList))
                    {
                        return false;
                    }
                }
                if ((m_BookOriginal == null && obj.BookOriginal != null) ||
                    (m_BookOriginal != null && obj.BookOriginal == null))
                {
                    return false;
                }
                if (m_BookOriginal != null && obj.BookOriginal != null)
                {
                    if (!obj.BookOriginal.Equals(m_BookOriginal))
                    {
                        return false;
                    }
                }
                if ((m_OriginalTypeInfo == null && obj.OriginalTypeInfo != null) ||
                    (m_OriginalTypeInfo != null && obj.OriginalTypeInfo == null))
                {
                    return false;
                }
                if (m_OriginalTypeInfo != null && obj.OriginalTypeInfo != null)
                {
                    if (!obj.OriginalTypeInfo.Equals(m_OriginalTypeInfo))
                    {
                        return false;
                    }
                }
                if ((m_BackgroundRemovalInfo == null && obj.BackgroundRemovalInfo != null) ||
                    (m_BackgroundRemovalInfo != null && obj.BackgroundRemovalInfo == null))
                {
                    return false;
                }
                // BackgroundRemovalInfo.Equals applies the same null-pairing rule to its list, its
                // level string and its type list, and it stops at the first of the three that
                // differs.
                if (m_BackgroundRemovalInfo != null && obj.BackgroundRemovalInfo != null)
                {
                    if (!obj.BackgroundRemovalInfo.Equals(m_BackgroundRemovalInfo))
                    {
                        return false;
                    }
                }
                if ((m_DensityInfo == null && obj.DensityInfo != null) ||
                    (m_DensityInfo != null && obj.DensityInfo == null))
                {
                    return false;
                }
                if (m_DensityInfo != null && obj.DensityInfo != null)
                {
                    if (!obj.DensityInfo.Equals(m_DensityInfo))
                    {
                        return false;
                    }
                }
                if ((m_SeparateScanModeList == null && obj.SeparateScanModeList != null) ||
                    (m_SeparateScanModeList != null && obj.SeparateScanModeList == null))
                {
                    return false;
                }
                if (m_SeparateScanModeList != null && obj.SeparateScanModeList != null)
                {
                    if (!obj.SeparateScanModeList.Equals(m_SeparateScanModeList))
                    {
                        return false;
                    }
                }
                // Reaching this point means each of the 26 member pairs was either null on both
                // sides or reported equal by the member's Equals.
                return true;
            }
            else
            {
                // A null argument returns false here rather than throwing, even when every member
                // of this instance is null.
                return false;
            }
        }
        /// <summary>
        /// FileType用取得可能情報リスト。
        /// </summary>
        public FileTypeList FileTypeList
        {
            // The getter returns the stored reference itself, not a copy. Changes made to the
            // returned object therefore show up in this instance; call Clone on the result when an
            // independent copy is needed.
            get
            {
                return m_FileTypeList;
            }
            // The setter stores the reference as given, with no copy and no check. Null is
            // accepted; Clone then leaves this member null in the copy, and Equals then needs a
            // null on the other side.
            set
            {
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
                return m_PageSettingList;
            }
            set
            {
                // Assigning the same object to two ScanFunctionInformation instances makes them
                // share it. A later change to that object through either instance appears in both,
                // and Equals between them still sees matching members.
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
                return m_PdfEncryptionList;
            }
            set
            {
                m_PdfEncryptionList = value;
            }
        }
        /// <summary>
        /// SignatureList has no summary, but it works like the other properties: a plain field
        /// wrapper. Its field is the fourth of the 26 slots that Clone and Equals visit.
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
                return m_PdfWebOptimizationList;
            }
            // PdfWebOptimizationList has the same summary text as PdfViewModeSettingList, but the
            // two are separate fields of different types. Setting one never changes the other, and
            // Equals checks each on its own.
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
                // Replacing this member with a new object does not change clones made earlier,
                // because each clone holds its own Clone result rather than this field's
                // reference.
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
            get
            {
                // Neither constructor assigns Ocr, so this getter returns null until the setter
                // has been called. Callers must check for null before using the value.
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
            get
            {
                return m_ColorModeList;
            }
            set
            {
                // The four-argument constructor fills this member, but the setter can overwrite
                // that value afterwards, including with null.
                m_ColorModeList = value;
            }
        }
        /// <summary>
        /// 解像度のリストを取得/設定します。
        /// </summary>
        public ResolutionList ResolutionList
        {
            get
            {
                // Unless it has been replaced, this returns the exact object passed to the
                // four-argument constructor, so the code that built the instance still holds a
                // reference to the same object.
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
            get
            {
                return m_TransferProtocolList;
            }
            set
            {
                // Setting this to null on an instance from the four-argument constructor leaves it
                // with three members set. Equals then matches it only against instances whose
                // TransferProtocolList is also null.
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
            set
            {
                // The DespeckleList stored here can still grow or shrink through its own Add and
                // RemoveAt, which swap in a new inner array. Those changes are seen through this
                // property because the reference is shared. RemoveAt with an index outside the
                // array's range returns without changing anything.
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
                // The stored object's level string and two lists are held as references. Setting
                // them on the shared object changes what this instance reports and how it compares
                // in Equals.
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
            get
            {
                return m_SeparateScanModeList;
            }
            set
            {
                // SeparateScanModeList is the last member Equals checks, so a difference here is
                // found only after all 25 earlier members have matched.
                m_SeparateScanModeList = value;
            }
        }
    }
}
