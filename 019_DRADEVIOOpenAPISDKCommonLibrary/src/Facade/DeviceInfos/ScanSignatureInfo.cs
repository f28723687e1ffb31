/*
 * Capability containers for scan settings. Most classes here are sets of independent boolean
 * flags, one per option value, all false after construction and freely settable; nothing stops
 * several flags, or none, from being true. The composite classes create every child in their
 * constructor and expose it get-only, so a caller can go from a ScanPdfEncryptionInfo to
 * Extraction and then Allow without null checks and change values in place.
 * ScanPageSeparationSupportable is the only numeric range here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// プリントサービスが持つ電子署名の情報を格納するクラス
    /// </summary>
    public class ScanSignatureInfo
    {
        #region Member
        private ScanEnableSupportable m_Enable;
        private ScanSignatureTypeSupportable m_SignatureType;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSignatureInfo()
        {
            // Both children are created here, and the properties have no setters, so Enable and
            // SignatureType always return these same objects.
            m_Enable = new ScanEnableSupportable();
            m_SignatureType = new ScanSignatureTypeSupportable();
        }
        #endregion
        #region Method
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }
        public ScanSignatureTypeSupportable SignatureType
        {
            get { return m_SignatureType; }
        }
        #endregion
    }

    /// <summary>
    /// Separate flags for the invalid and the valid value. They are independent, so both, one or
    /// neither may be true.
    /// </summary>
    public class ScanSeparateSupportable
    {
        private bool m_InValid;
        private bool m_Valid;

        public ScanSeparateSupportable()
        {
            m_InValid = false;
						  
            m_Valid = false;
        }

        public bool InValid
        {
            set { m_InValid = value; }
            get { return m_InValid; }
        }

        public bool Valid
        {
            set { m_Valid = value; }
            get { return m_Valid; }
        }
    }

    /// <summary>
    /// One flag per original orientation. A caller sets each side that applies, and all four stay
    /// false until someone sets them.
    /// </summary>
    public class ScanOriginalDirectionSupportable
    {
        private bool m_Top;
        private bool m_Bottom;
        private bool m_Left;
        private bool m_Right;

        public ScanOriginalDirectionSupportable()
        {
            m_Top = false;

            m_Bottom = false;

            m_Left = false;

            m_Right = false;
        }

        public bool Top
        {
            set { m_Top = value; }
            get { return m_Top; }
        }

        public bool Bottom
        {
            set { m_Bottom = value; }
            get { return m_Bottom; }
        }

        public bool Left
        {
            set { m_Left = value; }
            get { return m_Left; }
        }

        public bool Right
        {
            set { m_Right = value; }
            get { return m_Right; }
        }
    }

    /// <summary>
    /// Binding position flags. Auto is an ordinary flag beside Left and Top, not a mode: setting it
    /// does not clear the others.
    /// </summary>
    public class ScanBindingPositionSupportable
    {
        private bool m_Auto;
        private bool m_Left;
        private bool m_Top;

        public ScanBindingPositionSupportable()
        {
            m_Auto = false;

            m_Left = false;

            m_Top = false;
        }

        public bool Auto
        {
            set { m_Auto = value; }
            get { return m_Auto; }
        }

        public bool Left
        {
            set { m_Left = value; }
            get { return m_Left; }
        }

        public bool Top
        {
            set { m_Top = value; }
            get { return m_Top; }
        }
    }

    /// <summary>
    /// Allow and DoNotAllow are stored as two fields rather than one bool. A pair of false values,
    /// the default, therefore differs from an explicit choice of either value.
    /// </summary>
    public class ScanExtractionSupportable
    {
        private bool m_DoNotAllow;
        private bool m_Allow;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanExtractionSupportable()
        {
            m_DoNotAllow = false;

            m_Allow = false;
        }

        public bool DoNotAllow
        {
            set { m_DoNotAllow = value; }
            get { return m_DoNotAllow; }
        }

        public bool Allow
        {
            set { m_Allow = value; }
            get { return m_Allow; }
        }
    }

    /// <summary>
    /// Book output method flags, one per layout. Despite the Info suffix it holds only booleans;
    /// ScanBookOriginalInfo.OutputMethod uses this type.
    /// </summary>
    public class ScanBookOutputMethodInfo
    {
        #region Member
        /// <summary>
        /// Each layout flag is independent; for example, FrontCover and FrontAndBackCover can both
        /// be true at once because no setter touches another field.
        /// </summary>
        private bool m_BookSpread;
        private bool m_Separate;
        private bool m_FrontCover;
        private bool m_FrontAndBackCover;
        #endregion

        public ScanBookOutputMethodInfo()
        {
            m_BookSpread = false;

            m_Separate = false;

            m_FrontCover = false;

            m_FrontAndBackCover = false;
        }

        // use property
        public bool BookSpread
        {
            set { m_BookSpread = value; }
            get { return m_BookSpread; }
        }

        public bool Separate
        {
            set { m_Separate = value; }
            get { return m_Separate; }
        }

        public bool FrontCover
        {
            set { m_FrontCover = value; }
            get { return m_FrontCover; }
        }

        public bool FrontAndBackCover
        {
            set { m_FrontAndBackCover = value; }
            get { return m_FrontAndBackCover; }
        }
    }

    #region v1.4 New Array
    /// <summary>
    /// プリントサービスが持つPDF閲覧モードの情報を格納するクラス
    /// </summary>
    public class ScanPdfViewModeSettingInfo
    {
        #region Member
        private ScanEnableSupportable m_Enable;
        private ScanPdfViewModeSupportable m_PdfView;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPdfViewModeSettingInfo()
        {
            // Enable and PdfView are created here and never replaced, so callers set their values
            // through the returned objects.
            m_Enable = new ScanEnableSupportable();
            m_PdfView = new ScanPdfViewModeSupportable();
        }
        #endregion

        #region Method
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }
        public ScanPdfViewModeSupportable PdfView
        {
            get { return m_PdfView; }
        }
        #endregion
    }
    #endregion

    #region v1.5 New Array
    /// <summary>
    /// プリントサービスが持つPDF暗号化の情報を格納するクラス
    /// </summary>
    public class ScanPdfEncryptionInfo
    {
        #region Member
        private ScanEnableSupportable m_Enable;
        private ScanEncryptionLevelSupportable m_EncryptionLevel;
        private ScanPrintingAllowedLevelInfo m_PrintingAllowedLevel;
        private ScanExtractionSupportable m_Extraction;
        private ScanEncryptionTargetSupportable m_EncryptionTarget;
        private ScanChangePermissionLevelInfo m_ChangePermissionLevel;
        private ScanEncryptionTypeSettingInfo m_EncryptionTypeSetting;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPdfEncryptionInfo()
        {
            // All seven children are created here, so every property of a new
            // ScanPdfEncryptionInfo returns a usable default object instead of null.
            m_Enable = new ScanEnableSupportable();
            m_EncryptionLevel = new ScanEncryptionLevelSupportable();
            m_PrintingAllowedLevel = new ScanPrintingAllowedLevelInfo();
            m_Extraction = new ScanExtractionSupportable();
            m_EncryptionTarget = new ScanEncryptionTargetSupportable();
            m_ChangePermissionLevel = new ScanChangePermissionLevelInfo();
            m_EncryptionTypeSetting = new ScanEncryptionTypeSettingInfo();
        }
        #endregion

        #region Method
        public ScanEnableSupportable Enable
        {
            get { return m_Enable; }
        }
        public ScanEncryptionLevelSupportable EncryptionLevel
        {
            get { return m_EncryptionLevel; }
        }
        public ScanPrintingAllowedLevelInfo PrintingAllowedLevel
        {
            get { return m_PrintingAllowedLevel; }
        }
        public ScanExtractionSupportable Extraction
        {
            get { return m_Extraction; }
        }
        public ScanEncryptionTargetSupportable EncryptionTarget
        {
            get { return m_EncryptionTarget; }
        }
        public ScanChangePermissionLevelInfo ChangePermissionLevel
        {
            get { return m_ChangePermissionLevel; }
        }
        public ScanEncryptionTypeSettingInfo EncryptionTypeSetting
        {
            get { return m_EncryptionTypeSetting; }
        }
        #endregion
    }
    #endregion

    #region v1.2 New Array
    /// <summary>
    /// プリントサービスが持つページ分割範囲の情報を格納するクラス
    /// </summary>
    public class ScanPageSeparationSupportable
    {
        #region Member
        /// <summary>
        /// Bounds of the page separation range; they are kept as two plain ints with no link
        /// between them.
        /// </summary>
        private int m_Min;
        private int m_Max;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPageSeparationSupportable()
        {
            // Min and Max both start at 0. The setters take any int, negatives included, and
            // nothing keeps Min at or below Max: setting Min to 3 while Max is still 0 is stored
            // as is.
            m_Min = 0;

            m_Max = 0;
        }
        #endregion
        #region Method
        public int Min
        {
            set { m_Min = value; }
            get { return m_Min; }
        }
        public int Max
        {
            set { m_Max = value; }
            get { return m_Max; }
        }
        #endregion
    }

    /// <summary>
    /// プリントサービスが持つ特殊原稿：見開き原稿の情報を格納するクラス
    /// </summary>
    public class ScanBookOriginalInfo
    {
        #region Member
        private ScanBookOriginalValueSupportable m_BookOriginalValue;
        private ScanBookOutputMethodInfo m_OutputMethod;
        private ScanOpeningMethodSupportable m_OpeningMethod;
        private ScanFrameEraseInfo m_FrameErase;
        private ScanCenterEraseInfo m_CenterErase;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBookOriginalInfo()
        {
            // The five children, including the ScanBookOutputMethodInfo flag set, are created
            // together here, so a new instance exposes a complete default tree.
            m_BookOriginalValue = new ScanBookOriginalValueSupportable();
            m_OutputMethod = new ScanBookOutputMethodInfo();
            m_OpeningMethod = new ScanOpeningMethodSupportable();
            m_FrameErase = new ScanFrameEraseInfo();
            m_CenterErase = new ScanCenterEraseInfo();
        }
        #endregion

        #region Method
        public ScanBookOriginalValueSupportable BookOriginalValue
        {
            get { return m_BookOriginalValue; }
        }
        public ScanBookOutputMethodInfo OutputMethod
        {
            get { return m_OutputMethod; }
        }
        public ScanOpeningMethodSupportable OpeningMethod
        {
            get { return m_OpeningMethod; }
        }
        public ScanFrameEraseInfo FrameErase
        {
            get { return m_FrameErase; }
        }
        public ScanCenterEraseInfo CenterErase
        {
            get { return m_CenterErase; }
        }
        #endregion
    }

    /// <summary>
    /// Two independent flags for the encrypted and the authorized password kinds, both false until
    /// set.
    /// </summary>
    public class ScanPasswordTypeSupportable
    {
        private bool m_EncryptedPassword;
        private bool m_AuthorizedPassword;

        //constructor

        public ScanPasswordTypeSupportable()
        {
            m_EncryptedPassword = false;

            m_AuthorizedPassword = false;
        }

        public bool EncryptedPassword
        {
            set { m_EncryptedPassword = value; }
            get { return m_EncryptedPassword; }
        }

        public bool AuthorizedPassword
        {
            set { m_AuthorizedPassword = value; }
            get { return m_AuthorizedPassword; }
        }
    }

    /// <summary>
    /// Four OCR output method flags. TextOnly and ImageAndText are separate fields, so setting one
    /// does not clear the other.
    /// </summary>
    public class ScanOcrOutputMethodSupportable
    {
        private bool m_TextPriority;
        private bool m_ImagePriority;
        private bool m_ImageAndText;
        private bool m_TextOnly;
        
        public ScanOcrOutputMethodSupportable()
        {
            m_TextPriority = false;

            m_ImagePriority = false;

            m_ImageAndText = false;

            m_TextOnly = false;
        }

        public bool TextPriority
        {
            set { m_TextPriority = value; }
            get { return m_TextPriority; }
        }

        public bool ImagePriority
        {
            set { m_ImagePriority = value; }
            get { return m_ImagePriority; }
        }

        public bool ImageAndText
        {
            set { m_ImageAndText = value; }
            get { return m_ImageAndText; }
        }

        public bool TextOnly
        {
            set { m_TextOnly = value; }
            get { return m_TextOnly; }
        }
    }
    #endregion
}
