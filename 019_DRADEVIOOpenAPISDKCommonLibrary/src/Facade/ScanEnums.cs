using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{

    /// <summary>
    /// Original type.
    /// </summary>
    public enum ScanOriginalType
    {
        /// <summary>Text</summary>	
        Text = 1,
        /// <summary>Text and photo</summary>	
        TextAndPhoto = 2,
        /// <summary>Photo</summary>	
        Photo = 3,
        /// <summary>Dot matrix original</summary>	
        DotMatrixOriginal = 4,
        /// <summary>Copied paper</summary>	
        CopiedPaper = 5,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Text_and_Photo = TextAndPhoto,
        Dot_Matrix = DotMatrixOriginal,
        Copied_Paper = CopiedPaper
    }

    /// <summary>
    /// Photo type.
    /// </summary>
    public enum ScanPhotoType
    {
        /// <summary>Photo paper</summary>	
        PhotoPaper = 1,
        /// <summary>Printed photo</summary>	
        PrintedPhoto = 2,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Photo_Paper = PhotoPaper,
        Printed_Photo = PrintedPhoto
    }

    /// <summary>
    /// OCR output method type.
    /// </summary>
    public enum ScanOcrOutputMethodType
    {
        /// <summary>Text priority</summary>	
        TextPriority = 1,
        /// <summary>Image priority</summary>	
        ImagePriority = 2,
        /// <summary>Image and text</summary>	
        ImageAndText = 3,
        /// <summary>Text only</summary>	
        TextOnly = 4,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Priority_on_text_information = TextPriority,
        Priority_on_image_quality = ImagePriority,
        Image_and_text = ImageAndText
    }

    /// <summary>
    /// OCR language type.
    /// </summary>
    public enum ScanLanguageSelectionType
    {
        /// <summary>Japanese</summary>	
        Japanese=1,
        /// <summary>English</summary>	
        English=2,
        /// <summary>French</summary>	
        French=3,
        /// <summary>Italian</summary>	
        Italian=4,
        /// <summary>German</summary>	
        German=5,
        /// <summary>Spanish</summary>	
        Spanish=6,
        /// <summary>Simplified Chinese(China)</summary>	
        China_Simplified=7,
        /// <summary>Traditional Chinese(Guangdong)</summary>	
        Guangdong_Traditional=8,
        /// <summary>Korean</summary>	
        Korea=9,
        /// <summary>The dutch</summary>	
        Dutch=10,
        /// <summary>The danish</summary>	
        Danish=11,
        /// <summary>The norway</summary>	
        Norway=12,
        /// <summary>The sweden</summary>	
        Sweden=13,
        /// <summary>The finland</summary>	
        Finland=14,
        /// <summary>The portugal</summary>	
        Portugal=15,
        /// <summary>The turkey</summary>	
        Turkey=16,
        /// <summary>The greece</summary>	
        Greece=17,
        /// <summary>The czech</summary>	
        Czech=18,
        /// <summary>The poland</summary>	
        Poland=19,
        /// <summary>The hungary</summary>	
        Hungary=20,
        /// <summary>The slovak</summary>	
        Slovak=21,
        /// <summary>The russia</summary>	
        Russia=22,
        /// <summary>The catalan</summary>	
        Catalan=23,
        /// <summary>The lithuanian</summary>	
        Lithuanian=24,
        /// <summary>The estonian</summary>	
        Estonian=25,
        /// <summary>The latvian or lettish</summary>	
        LatvianOrLettish=26,
        /// <summary>The slovenia</summary>	
        Slovenia=27,
        /// <summary>The romania</summary>	
        Romania=28,
        /// <summary>The ukraine</summary>	
        Ukraine=29,
        /// <summary>The bulgarian</summary>	
        Bulgarian=30,
        /// <summary>The croatia</summary>	
        Croatia=31,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// File type.
    /// </summary>
    public enum ScanFileType
    {
        /// <summary>PDF</summary>	
        Pdf = 1,
        /// <summary>Compact PDF</summary>	
        CompactPdf = 2,
        /// <summary>JPEG</summary>	
        Jpeg = 3,
        /// <summary>TIFF</summary>	
        Tiff = 4,
        /// <summary>PPTX</summary>	
        PPTX = 8,
        /// <summary>DOCX</summary>	
        Docx = 9,
        /// <summary>XLSX</summary>	
        Xlsx = 10,
        /// <summary>XPS</summary>	
        XPS = 11,
        /// <summary>CompactXPS</summary>	
        CompactXPS = 12,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        PDF = Pdf,
        CompactPDF = CompactPdf,
        JPEG = Jpeg,
        TIFF = Tiff,
        DOCX = Docx,
        XLSX = Xlsx
    }

    /// <summary>
    ///Resolution
    /// </summary>
    public enum ScanResolutionType
    {
        /// <summary>Two Hundred x One Hundred dpi</summary>
        Dpi200x100=1,
        /// <summary>Two Hundred x Two Hundred dpi</summary>
        Dpi200x200=2,
        /// <summary>Three Hundred x Three Hundred dpi</summary>
        Dpi300x300=3,
        /// <summary>Four Hundred x Four Hundred dpi</summary>
        Dpi400x400=4,
        /// <summary>Six Hundred x Six Hundred dpi </summary>
        Dpi600x600=5,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Dpi_200x100 = Dpi200x100,
        Dpi_200 = Dpi200x200,
        Dpi_300 = Dpi300x300,
        Dpi_400 = Dpi400x400,
        Dpi_600 = Dpi600x600,
        Resolution200x100 = Dpi200x100,
        Resolution200x200 = Dpi200x200,
        Resolution300x300 = Dpi300x300,
        Resolution400x400 = Dpi400x400,
        Resolution600x600 = Dpi600x600
	}

    /// <summary>
    /// OriginalDirection
    /// </summary>
    public enum ScanOriginalDirectionType
	{
        /// <summary>Top edge of the original</summary>
		Top=1,
        /// <summary>Bottom edge of the original</summary>
		Bottom=2,
        /// <summary>Left edge of the original</summary>
		Left=3,
        /// <summary>Right edge of the original</summary>
		Right=4,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// Separate
    /// </summary>
    public enum ScanSeparateType
    {
        /// <summary>InValid</summary>
        InValid = 1,
        /// <summary>Valid</summary>
        Valid = 2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}
    
    /// <summary>
    /// SizeType
    /// </summary>
    public enum ScanSizeType
    { 
        /// <summary>AutoDetect</summary>
        Auto=1,
        /// <summary>StandardSize</summary>
        StandardSize=2,
        /// <summary>PhotoSize</summary>
        PhotoSize=3, 
        /// <summary>CustomSize</summary>
        CustomSize=255,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// PdfViewMode
    /// </summary>
    public enum ScanPdfViewModeType
    {
        /// <summary>PdfOrA_1a</summary>
        PdfOrA_1a=1,
        /// <summary>PdfOrA_1b</summary>
        PdfOrA_1b=2,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        PDF_A_1a = PdfOrA_1a,
        PDF_A_1b = PdfOrA_1b
	}

    /// <summary>
    /// Opening edge
    /// </summary>
    public enum ScanOpeningMethodType
    {
        /// <summary>Left</summary>
        Left=1,
        /// <summary>Right</summary>
        Right=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// Page setting
    /// </summary>
    public enum ScanPageSettingType
    {
        /// <summary>Page batch</summary>
        PageBatch=1,
        /// <summary>Page division</summary>
        PageDivision=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// TransferProtocol
    /// </summary>
    public enum ScanTransferProtocolType
    {
        /// <summary>FTP</summary>
        Ftp=1,
        /// <summary>WebDAV</summary>
        WebDav=2,
        /// <summary>Mail</summary>
        Email=3,
        /// <summary>SMB</summary>
        SMB=4,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        FTP = Ftp,
        WebDAV = WebDav,
        WindowsShare = SMB
	}

    /// <summary>
    /// PasswordType
    /// </summary>
    public enum ScanPasswordType
    {
        /// <summary>Encrypted password</summary>
        EncryptedPassword=1,
        /// <summary>Authorized Password</summary>
        AuthorizedPassword=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// MixedOriginal
    /// </summary>
    public enum ScanMixedOriginalType
    {
        /// <summary>NotMixed</summary>
        NotMixed=1,
        /// <summary>SameWidthMixed</summary>
        SameWidthMixed=2,
        /// <summary>DifferentWidthMixed</summary>
        DifferentWidthMixed=3,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// FrameEraseTop
    /// </summary>
    public enum ScanFrameEraseTop
    {
        /// <summary>InValid</summary>
        InValid=1,
        /// <summary>Valid</summary>
        Valid=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// FrameEraseBottom
    /// </summary>
    public enum ScanFrameEraseBottom
    {
        /// <summary>InValid</summary>
        InValid=1,
        /// <summary>Valid</summary>
        Valid=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// FrameEraseRight
    /// </summary>
    public enum ScanFrameEraseRight
    {
        /// <summary>InValid</summary>
        InValid=1,
        /// <summary>Valid</summary>
        Valid=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// FrameEraseLeft
    /// </summary>
    public enum ScanFrameEraseLeft
    {
        /// <summary>InValid</summary>
        InValid=1,
        /// <summary>Valid</summary>
        Valid=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// PhotoSizeType
    /// </summary>
    public enum ScanPhotoSizeType
    {
        /// <summary>L  Short-Edge fed</summary>
        LSef=1,
        /// <summary>L  Long-Edge fed</summary>
        LLef=2,
        /// <summary>E  Short-Edge fed</summary>
        ESef=3,
        /// <summary>E  Long-Edge fed</summary>
        ELef=4,
        /// <summary>13x18  Short-Edge fed</summary>
        Size13x18Sef=5,
        /// <summary>13x18  Long-Edge fed</summary>
        Size13x18Lef=6,
        /// <summary>10x15  Short-Edge fed</summary>
        Size10x15Sef=7,
        /// <summary>10x15  Long-Edge fed</summary>
        Size10x15Lef=8,
        /// <summary>9x13  Short-Edge fed</summary>
        Size9x13Sef=9,
        /// <summary>9x13  Long-Edge fed</summary>
        Size9x13Lef=10,
        /// <summary>Standard size Short-Edge fed</summary>
        StandardSef=11,
        /// <summary>Standard size Long-Edge fed</summary>
        StandardLef=12,
        /// <summary>R2  Short-Edge fed</summary>
        R2Sef=13,
        /// <summary>R2  Long-Edge fed</summary>
        R2Lef=14,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        L_SEF = LSef,
        L_LEF = LLef,
        E_SEF = ESef,
        E_LEF = ELef,
        Size_13x18_SEF = Size13x18Sef,
        Size_13x18_LEF = Size13x18Lef,
        Size_10x15_SEF = Size10x15Sef,
        Size_10x15_LEF = Size10x15Lef,
        Size_9x13_SEF = Size9x13Sef,
        Size_9x13_LEF = Size9x13Lef,
        Standard_SEF = StandardSef,
        Standard_LEF = StandardLef,
        R2_SEF = R2Sef,
        R2_LEF = R2Lef
	}


    /// <summary>
    /// StandardSizeType
    /// </summary>
    public enum ScanStandardSizeType
    {
        /// <summary>A3 Short-Edge fed</summary>
        A3Sef=1,
        /// <summary>A4 Short-Edge fed</summary>
        A4Sef=2,
        /// <summary>A4 Long-Edge fed</summary>
        A4Lef=3,
        /// <summary>A5 Short-Edge fed</summary>
        A5Sef=4,
        /// <summary>A5 Long-Edge fed</summary>
        A5Lef=5,
        /// <summary>A6 Short-Edge fed</summary>
        A6Sef=6,
        /// <summary>B4 Short-Edge fed</summary>
        B4Sef=7,
        /// <summary>B5 Short-Edge fed</summary>
        B5Sef=8,
        /// <summary>B5 Long-Edge fed</summary>
        B5Lef=9,
        /// <summary>B6 Short-Edge fed</summary>
        B6Sef=10,
        /// <summary>LEDGER Short-Edge fed</summary>
        LedgerSef=11,
        /// <summary>LEGAL Short-Edge fed</summary>
        LegalSef=12,
        /// <summary>LETTER Short-Edge fed</summary>
        LetterSef=13,
        /// <summary>LETTER Long-Edge fed</summary>
        LetterLef=14,
        /// <summary>EXECUTIVE Short-Edge fed</summary>
        ExecutiveSef=15,
        /// <summary>EXECUTIVE Long-Edge fed</summary>
        ExecutiveLef=16,
        /// <summary>STATEMENT Short-Edge fed</summary>
        StatementSef=17,
        /// <summary>STATEMENT Long-Edge fed</summary>
        StatementLef=18,
        /// <summary>8K(PRC8K) Short-Edge fed</summary>
        Prc8KSef=19,
        /// <summary>16K(PRC16K) Short-Edge fed</summary>
        Prc16KSef=20,
        /// <summary>16K(PRC16K) Long-Edge fed</summary>
        Prc16KLef=21,
        /// <summary>Foolscap</summary>
        Foolscap=22,
        /// <summary>ENVELOPE(COM10) Short-Edge fed</summary>
        EnvelopeSef=23,
        /// <summary>A6CARD Short-Edge fed</summary>
        A6CardSef=24,
        /// <summary>POSTCARD Short-Edge fed</summary>
        PostCardSef=25,
        /// <summary>ENVELOPE(COM10) Long-Edge fed</summary>
        EnvelopeLef=26,
        /// <summary>A6CARD Long-Edge fed</summary>
        A6CardLef=27,
        /// <summary>POSTCARD Long-Edge fed</summary>
        PostCardLef=28,
        /// <summary>Mixed Letter-Size and Legal-Size Originals fed</summary>
        LetterLegalMixed=29,
        /// <summary>S-F Folio Short-Edge fed</summary>
        SP_Folio=30,
        /// <summary>13.5 inch Short-Edge fed</summary>
        Size_8x10Half=31,
        /// <summary>16K Short-Edge fed</summary>
        Kai16=32,
        /// <summary>32K Short-Edge fed</summary>
        Kai32=33,
        /// <summary>8.5x13.5 inch Short-Edge fed</summary>
        Size_8Halfx13Half=34,
        /// <summary>8.5x13 inch Short-Edge fed</summary>
        Size_8Halfx13=35,
        /// <summary>F4 Short-Edge fed</summary>
        Folio=36,
        /// <summary>8x13.25 inch Short-Edge fed</summary>
        Size_8OneEighthx13Quarter=37,
        /// <summary>8x10 inch Short-Edge fed</summary>
        Size_8x10=38,
        /// <summary>Double Postcard</summary>
        DoublePostcard=39,
        /// <summary>B5 (ISO) Short-Edge fed</summary>
        B5_ISO=40,
        /// <summary>A6 Short-Edge fed or Long Edge fed</summary>
        A6SefLef=41,
        /// <summary>Undefined</summary>
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        A3_SEF = A3Sef,
        A4_SEF = A4Sef,
        A4_LEF = A4Lef,
        A5_SEF = A5Sef,
        A5_LEF = A5Lef,
        A6_SEF = A6Sef,
        B4_SEF = B4Sef,
        B5_SEF = B5Sef,
        B5_LEF = B5Lef,
        B6_SEF = B6Sef,
        Ledger_SEF = LedgerSef,
        Legal_SEF = LegalSef,
        Letter_SEF = LetterSef,
        Letter_LEF = LetterLef,
        Executive_SEF = ExecutiveSef,
        Executive_LEF = ExecutiveLef,
        Statement_SEF = StatementSef,
        Statement_LEF = StatementLef,
        Prc8K_SEF = Prc8KSef,
        Prc16K_SEF = Prc16KSef,
        Prc16K_LEF = Prc16KLef,
        Foolscap_SEF = Foolscap,
        Envelope_SEF = EnvelopeSef,
        _6Card_SEF = A6CardSef,
        Postcard_SEF = PostCardSef,
        Envelope_LEF = EnvelopeLef,
        _6Card_LEF = A6CardLef,
        Postcard_LEF = PostCardLef,
        Size_8x10_Half = Size_8x10Half,
        Size_8_Half_x13_Half = Size_8Halfx13Half,
        Size_8_10_x13 = Size_8Halfx13,
        Size_8_OneEight_x13_Quarter = Size_8OneEighthx13Quarter,
        DoublePostCard = DoublePostcard
    }

    /// <summary>
    /// PrintingAllowedLevel
    /// </summary>
    public enum ScanPrintingAllowedLevelType
    {
        /// <summary>DoNotAllow</summary>
        DoNotAllow=1,
        /// <summary>AllowLowResolution</summary>
        AllowLowResolution=2,
        /// <summary>Allow</summary>
        Allow=3,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

    /// <summary>
    /// Signature
    /// </summary>
    public enum ScanSignatureType
    {
        /// <summary>SHA1</summary>
        SHA1=1,
        /// <summary>SHA256</summary>
        SHA256=2,
        /// <summary>Undefined</summary>
        Undefined = -1
	}

/// <summary>
/// Selects which version value to report: the MFP card version or the function version. Like the
/// other lists in this file, real values start at 1 and Undefined is -1. A field of this type that
/// is never assigned holds 0, which matches no member, not even Undefined, so code that checks for
/// "not set" must test for 0 as well as Undefined. Keep the existing numbers when adding members,
/// because callers may store or send the integer value rather than the name.
/// </summary>
public enum VersionInformationType
{
        /// <summary>MFPCard Version</summary>
        MFPCardVersion=1,
        /// <summary>Function version</summary>
        FunctionVersion=2,
        /// <summary>Undefined</summary>
        Undefined = -1
}

}
