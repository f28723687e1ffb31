#pragma warning disable 1591

namespace Norrator.Network.Service.Data.CommandData {
    using System;

    public partial class Workflow {

        /// <summary>
        /// SerializableAttribute lets field-based serializers such as BinaryFormatter write the
        /// private fields by name, so renaming a field changes the stored form even when the
        /// property names stay the same.
        /// </summary>
        [System.SerializableAttribute()]
        public class PlustekCaptureSettings {
            /// <summary>
            /// Every group follows the same order: default, lock, then one boolean per enum member.
            /// No code here maps an enum member to its boolean, so adding one without the other
            /// leaves the pair unmatched.
            /// </summary>
            private ScanColor scanColorDefault;

            /// <summary>
            /// The lock is stored beside the default and is not read or enforced by anything in
            /// this class.
            /// </summary>
            private bool scanColorLock;

            private bool scanColorBlackWhite;

            private bool scanColorGrayscale;

            private bool scanColorColor;

            private ScanResolution scanResolutionDefault;

            private bool scanResolutionLock;

            private bool scanResolution100;

            private bool scanResolution200;

            private bool scanResolution300;

            private bool scanResolution400;

            private bool scanResolution600;

            private ScanType scanTypeDefault;

            private bool scanTypeLock;

            private bool scanTypeText;

            private bool scanTypePhoto;

            private bool scanTypeTextPhoto;

            private ScanSide scanSidesDefault;

            private bool scanSidesLock;

            private bool scanSidesFlatbed;

            private bool scanSidesADFFront;

            private bool scanSidesADFRear;

            private bool scanSidesDuplex;

            private bool scanSidesSheetfed;

            private ScanSize scanSizeDefault;

            private bool scanSizeLock;

            private bool scanSizeAuto;

            private bool scanSizeMultiAuto;

            private bool scanSizeA3;

            private bool scanSizeA4;

            private bool scanSizeA5;

            private bool scanSizeB4;

            private bool scanSizeB5;

            private bool scanSizeLetter;

            private bool scanSizeLegal;

            private bool scanSizeInvoice;

            private bool scanSizeMax;

            private bool scanSizeLongPaper;

            /// <summary>
            /// The timeout is a bare int with no unit or range check. A new instance holds 0, and
            /// negative values are kept as given.
            /// </summary>
            private int scanTimeoutValue;

            /// <summary>
            /// These three toggles start false on a new instance and have no dependency on the
            /// option groups above.
            /// </summary>
            private bool continuousScanEnabled;

            private bool scanPreviewEnabled;

            private bool oneClickScanEnabled;

            [System.SerializableAttribute()]
            public enum ScanColor {
                BlackWhite = 1,
                Grayscale = 2,
                Color = 3,
            }

            [System.SerializableAttribute()]
            public enum ScanResolution {
                /// <summary>
                /// Members are ordinal codes, not dots per inch. (int)ScanResolution.Resolution600
                /// is 5, so any real resolution needs an explicit mapping rather than a cast.
                /// </summary>
                Resolution100 = 1,
                Resolution200 = 2,
                Resolution300 = 3,
                Resolution400 = 4,
                Resolution600 = 5,
            }

            [System.SerializableAttribute()]
            public enum ScanType {
                Text = 1,
                Photo = 2,
                TextPhoto = 3,
            }

            [System.SerializableAttribute()]
            public enum ScanSide {
                Flatbed = 1,
                ADFFront = 2,
                ADFRear = 3,
                /// <summary>
                /// This member is named ADFDuplex while its boolean is ScanSidesDuplex, so matching
                /// enum names to property names by string fails for this one pair.
                /// </summary>
                ADFDuplex = 4,
                Sheetfed = 5,
            }

            [System.SerializableAttribute()]
            public enum ScanSize {
                /// <summary>
                /// Values run from 1 to 12 in the same order as the size booleans declared above,
                /// with Auto at 1 and LongPaper at 12.
                /// </summary>
                Auto = 1,
                MultiAuto = 2,
                A3 = 3,
                A4 = 4,
                A5 = 5,
                B4 = 6,
                B5 = 7,
                Letter = 8,
                Legal = 9,
                Invoice = 10,
                Max = 11,
                LongPaper = 12,
            }

            /// <summary>
            /// The setter stores any value, including one that is not a declared member. For
            /// example, (ScanColor)7 is kept and returned as is.
            /// </summary>
            public ScanColor ScanColorDefault {
                get { return scanColorDefault; }
                set { scanColorDefault = value; }
            }

            /// <summary>
            /// Setting a default does not touch the booleans. ScanColorDefault = Color with
            /// ScanColorColor = false is held exactly as set.
            /// </summary>
            public bool ScanColorLock {
                get { return scanColorLock; }
                set { scanColorLock = value; }
            }

            public bool ScanColorBlackWhite {
                get { return scanColorBlackWhite; }
                set { scanColorBlackWhite = value; }
            }

            public bool ScanColorGrayscale {
                get { return scanColorGrayscale; }
                set { scanColorGrayscale = value; }
            }

            public bool ScanColorColor {
                get { return scanColorColor; }
                set { scanColorColor = value; }
            }

            public ScanResolution ScanResolutionDefault {
                get { return scanResolutionDefault; }
                set { scanResolutionDefault = value; }
            }

            public bool ScanResolutionLock {
                get { return scanResolutionLock; }
                set { scanResolutionLock = value; }
            }

            /// <summary>
            /// Each resolution boolean is independent, so any combination, including all false, can
            /// coexist with any ScanResolutionDefault.
            /// </summary>
            public bool ScanResolution100 {
                get { return scanResolution100; }
                set { scanResolution100 = value; }
            }

            public bool ScanResolution200 {
                get { return scanResolution200; }
                set { scanResolution200 = value; }
            }

            public bool ScanResolution300 {
                get { return scanResolution300; }
                set { scanResolution300 = value; }
            }

            public bool ScanResolution400 {
                get { return scanResolution400; }
                set { scanResolution400 = value; }
            }

            public bool ScanResolution600 {
                get { return scanResolution600; }
                set { scanResolution600 = value; }
            }

            public ScanType ScanTypeDefault {
                get { return scanTypeDefault; }
                set { scanTypeDefault = value; }
            }

            public bool ScanTypeLock {
                get { return scanTypeLock; }
                set { scanTypeLock = value; }
            }

            public bool ScanTypeText {
                get { return scanTypeText; }
                set { scanTypeText = value; }
            }

            public bool ScanTypePhoto {
                get { return scanTypePhoto; }
                set { scanTypePhoto = value; }
            }

            public bool ScanTypeTextPhoto {
                get { return scanTypeTextPhoto; }
                set { scanTypeTextPhoto = value; }
            }

            /// <summary>
            /// The property is named ScanSidesDefault but its type is ScanSide, while the
            /// serialized field is scanSidesDefault.
            /// </summary>
            public ScanSide ScanSidesDefault {
                get { return scanSidesDefault; }
                set { scanSidesDefault = value; }
            }

            public bool ScanSidesLock {
                get { return scanSidesLock; }
                set { scanSidesLock = value; }
            }

            public bool ScanSidesFlatbed {
                get { return scanSidesFlatbed; }
                set { scanSidesFlatbed = value; }
            }

            public bool ScanSidesADFFront {
                get { return scanSidesADFFront; }
                set { scanSidesADFFront = value; }
            }

            public bool ScanSidesADFRear {
                get { return scanSidesADFRear; }
                set { scanSidesADFRear = value; }
            }

            public bool ScanSidesDuplex {
                get { return scanSidesDuplex; }
                set { scanSidesDuplex = value; }
            }

            public bool ScanSidesSheetfed {
                get { return scanSidesSheetfed; }
                set { scanSidesSheetfed = value; }
            }

            public ScanSize ScanSizeDefault {
                get { return scanSizeDefault; }
                set { scanSizeDefault = value; }
            }

            public bool ScanSizeLock {
                get { return scanSizeLock; }
                set { scanSizeLock = value; }
            }

            public bool ScanSizeAuto {
                get { return scanSizeAuto; }
                set { scanSizeAuto = value; }
            }

            public bool ScanSizeMultiAuto {
                get { return scanSizeMultiAuto; }
                set { scanSizeMultiAuto = value; }
            }

            public bool ScanSizeA3 {
                get { return scanSizeA3; }
                set { scanSizeA3 = value; }
            }

            public bool ScanSizeA4 {
                get { return scanSizeA4; }
                set { scanSizeA4 = value; }
            }

            public bool ScanSizeA5 {
                get { return scanSizeA5; }
                set { scanSizeA5 = value; }
            }

            public bool ScanSizeB4 {
                get { return scanSizeB4; }
                set { scanSizeB4 = value; }
            }

            public bool ScanSizeB5 {
                get { return scanSizeB5; }
                set { scanSizeB5 = value; }
            }

            public bool ScanSizeLetter {
                get { return scanSizeLetter; }
                set { scanSizeLetter = value; }
            }

            public bool ScanSizeLegal {
                get { return scanSizeLegal; }
                set { scanSizeLegal = value; }
            }

            public bool ScanSizeInvoice {
                get { return scanSizeInvoice; }
                set { scanSizeInvoice = value; }
            }

            public bool ScanSizeMax {
                get { return scanSizeMax; }
                set { scanSizeMax = value; }
            }

            public bool ScanSizeLongPaper {
                get { return scanSizeLongPaper; }
                set { scanSizeLongPaper = value; }
            }

            /// <summary>
            /// The property name ScanTimeout differs from its field scanTimeoutValue. Serializers
            /// that work on fields record the field name, and those that work on public properties
            /// record the property name.
            /// </summary>
            public int ScanTimeout {
                get { return scanTimeoutValue; }
                set { scanTimeoutValue = value; }
            }

            public bool ContinuousScan {
                get { return continuousScanEnabled; }
                set { continuousScanEnabled = value; }
            }

            public bool ScanPreview {
                get { return scanPreviewEnabled; }
                set { scanPreviewEnabled = value; }
            }

            public bool OneClickScan {
                get { return oneClickScanEnabled; }
                set { oneClickScanEnabled = value; }
            }
        }

        [System.SerializableAttribute()]
        public partial class RicohCaptureSettings {
            /// <summary>
            /// The Ricoh field layout follows the Plustek pattern, but its side booleans cover only
            /// Flatbed and ADFFront. Its size set adds Executive and Folio and drops MultiAuto,
            /// Letter, Invoice, Max and LongPaper.
            /// </summary>
            private ScanColor scanColorDefault;

            private bool scanColorLock;

            private bool scanColorBlackWhite;

            private bool scanColorGrayscale;

            private bool scanColorColor;

            private ScanResolution scanResolutionDefault;

            private bool scanResolutionLock;

            private bool scanResolution100;

            private bool scanResolution200;

            private bool scanResolution300;

            private bool scanResolution400;

            private bool scanResolution600;

            private ScanType scanTypeDefault;

            private bool scanTypeLock;

            private bool scanTypeText;

            private bool scanTypePhoto;

            private bool scanTypeTextPhoto;

            /// <summary>
            /// Only two side booleans follow this default, so a default set to a side without a
            /// boolean has no matching flag to check.
            /// </summary>
            private ScanSide scanSidesDefault;

            private bool scanSidesLock;

            private bool scanSidesFlatbed;

            private bool scanSidesADFFront;

            /// <summary>
            /// The size booleans here do not line up one-to-one with the Plustek ScanSize members,
            /// so mapping between the two classes needs per-field handling.
            /// </summary>
            private ScanSize scanSizeDefault;

            private bool scanSizeLock;

            private bool scanSizeAuto;

            private bool scanSizeA3;

            /// <summary>
            /// The field name is kept exactly as it stands, because field-based serialization
            /// writes that name.
            /// </summary>
            private bool scanSizeA32;

            private bool scanSizeA4;

            private bool scanSizeA5;

            private bool scanSizeB4;

            private bool scanSizeB5;

            private bool scanSizeLegal;

            private bool scanSizeExecutive;

            private bool scanSizeFolio;

            /// <summary>
            /// As in the Plustek class, each accessor passes the value straight through with no
            /// check against the allowed-choice booleans.
            /// </summary>
            public ScanColor ScanColorDefault {
                get { return scanColorDefault; }
                set { scanColorDefault = value; }
            }

            public bool ScanColorLock {
                get { return scanColorLock; }
                set { scanColorLock = value; }
            }

            public bool ScanColorBlackWhite {
                get { return scanColorBlackWhite; }
                set { scanColorBlackWhite = value; }
            }

            /// <summary>
            /// The three color booleans are independent, so all three can be false while a default
            /// color is still set.
            /// </summary>
            public bool ScanColorGrayscale {
                get { return scanColorGrayscale; }
                set { scanColorGrayscale = value; }
            }
        }
    }
}
#pragma warning restore 1591
