/*
 * Holds per-workflow scan capture settings for two device families as plain data, with
 * OpenApiCaptureSettings and OKICaptureSettings nested inside Workflow. Each class declares its
 * own enums for color, resolution, sides, size and similar choices. Most settings follow one
 * shape: a Default enum value, a Lock flag, and one boolean per allowed option, each behind a
 * get/set property with no logic. Nothing here checks that a default is among the enabled options
 * or that the flags agree, so callers own that consistency. The two classes reuse enum and member
 * names with different numbers, so values must be mapped between them by name, not by integer.
 */
using System;
using System.Xml.Serialization;

namespace Norrator.Network.Service.Data.CommandData
{
    public partial class Workflow
    {

        #region Subclasses

        /// <summary>
        /// Every property here is a pass-through to a private field. Because the class is marked
        /// Serializable, field-based runtime serialization records those private fields by name, so
        /// renaming a field changes the serialized shape even though the public property stays the
        /// same.
        /// </summary>
        [Serializable]
        public class OpenApiCaptureSettings
        {
            /// <summary>
            /// Members are numbered from 1, so a new instance's ScanColorDefault is 0, which
            /// matches no member until a caller assigns one. The numbers skip 3 and 4, so a stored
            /// integer of 3 casts to an undefined ScanColor without any error.
            /// </summary>
            [Serializable]
            public  enum ScanColor
            {
                Auto = 1,

                BlackWhite = 2,

                Grayscale = 5,

                Color = 6
            }

            /// <summary>
            /// Numbered 1 to 3 to match the FileTypeTiff, FileTypePDF and FileTypeCompactPDF flags
            /// below. An unset ScanFileTypeDefault reads as 0, which is none of them.
            /// </summary>
            [Serializable]
            public enum ScanFileType
            {
                TIFF = 1,

                PDF = 2,

                CompactPDF = 3
            }

            /// <summary>
            /// Values are positions, not dots per inch. Resolution300 casts to 3, not 300, so code
            /// that needs the number must map it from the member name.
            /// </summary>
            [Serializable]
            public enum ScanResolution
            {
                Resolution100 = 1,

                Resolution200 = 2,

                Resolution300 = 3,

                Resolution400 = 4,

                Resolution600 = 5
            }

            /// <summary>
            /// Default is a member in its own right, with value 1, and is distinct from the unset
            /// value 0 that a new instance holds.
            /// </summary>
            [Serializable]
            public enum ScanSides
            {
                Default = 1,

                OneSide = 2,

                Duplex = 3
            }

            /// <summary>
            /// Numbered 1 to 7 with Auto first. Unlike color, file type and resolution, size and
            /// sides have no per-option enable flags in this class, only a default and a lock.
            /// </summary>
            [Serializable]
            public enum ScanSize
            {
                Auto = 1,

                A3SEF = 2,

                A4SEF = 3,

                A4LEF = 4,

                A5SEF = 5,

                A5LEF = 6,

                A6SEF = 7
            }

            /// <summary>
            /// Part of the color group: this default, ScanColorLock, and the four ScanColor* flags
            /// below, one for each enum member.
            /// </summary>
            private ScanColor scanColorDefault;

            public ScanColor ScanColorDefault
            {
                get { return scanColorDefault; }
                set { scanColorDefault = value; }
            }

            private bool scanColorLocked;

            /// <summary>
            /// Stored as given. This class attaches no behavior to the lock, so it changes nothing
            /// about what the setters accept.
            /// </summary>
            public bool ScanColorLock
            {
                get { return scanColorLocked; }
                set { scanColorLocked = value; }
            }

            private bool scanColorAuto;

            /// <summary>
            /// Each flag is independent, so any combination is possible, including all false, or
            /// ScanColorDefault set to a member whose flag is false.
            /// </summary>
            public bool ScanColorAuto
            {
                get { return scanColorAuto; }
                set { scanColorAuto = value; }
            }

            private bool scanColorBlackWhite;

            public bool ScanColorBlackWhite
            {
                get { return scanColorBlackWhite; }
                set { scanColorBlackWhite = value; }
            }

            private bool scanColorGrayscale;

            public bool ScanColorGrayscale
            {
                get { return scanColorGrayscale; }
                set { scanColorGrayscale = value; }
            }

            private bool scanColorColor;

            public bool ScanColorColor
            {
                get { return scanColorColor; }
                set { scanColorColor = value; }
            }     

            /// <summary>
            /// Resolution group: this default, a lock, and five flags that line up one-to-one with
            /// ScanResolution's five members.
            /// </summary>
            private ScanResolution scanResolutionDefault;
            public ScanResolution ScanResolutionDefault
            {
                get { return scanResolutionDefault; }
                set { scanResolutionDefault = value; }
            }

            private bool scanResolutionLocked;
            public bool ScanResolutionLock
            {
                get { return scanResolutionLocked; }
                set { scanResolutionLocked = value; }
            }

            private bool scanResolution100On;
            public bool ScanResolution100
            {
                get { return scanResolution100On; }
                set { scanResolution100On = value; }
            }

            private bool scanResolution200On;
            public bool ScanResolution200
            {
                get { return scanResolution200On; }
                set { scanResolution200On = value; }
            }

            private bool scanResolution300On;
            public bool ScanResolution300
            {
                get { return scanResolution300On; }
                set { scanResolution300On = value; }
            }

            private bool scanResolution400On;
            public bool ScanResolution400
            {
                get { return scanResolution400On; }
                set { scanResolution400On = value; }
            }

            private bool scanResolution600On;
            public bool ScanResolution600
            {
                get { return scanResolution600On; }
                set { scanResolution600On = value; }
            }

            /// <summary>
            /// A plain boolean with no coupling to the other settings in this class.
            /// </summary>
            private bool interlockEnabled;

            public bool Interlock
            {
                get { return interlockEnabled; }
                set { interlockEnabled = value; }
            }

            private ScanSize scanSizeDefault;
            public ScanSize ScanSizeDefault
            {
                get { return scanSizeDefault; }
                set { scanSizeDefault = value; }
            }

            private bool scanSizeLocked;
            public bool ScanSizeLock
            {
                get { return scanSizeLocked; }
                set { scanSizeLocked = value; }
            }

            /// <summary>
            /// Stored as given, and left independent of ScanSidesDefault and ScanSidesLock.
            /// </summary>
            private bool separateScanEnabled;
            public bool SeparateScan
            {
                get { return separateScanEnabled; }
                set { separateScanEnabled = value; }
            }

            private bool scanSidesLocked;
            public bool ScanSidesLock
            {
                get { return scanSidesLocked; }
                set { scanSidesLocked = value; }
            }

            private ScanSides scanSidesDefault;
            public ScanSides ScanSidesDefault
            {
                get { return scanSidesDefault; }
                set { scanSidesDefault = value; }
            }

            private ScanFileType scanFileTypeDefault;
            public ScanFileType ScanFileTypeDefault
            {
                get { return scanFileTypeDefault; }
                set { scanFileTypeDefault = value; }
            }

            /// <summary>
            /// File type group: this lock, ScanFileTypeDefault above, and three flags matching
            /// ScanFileType's three members.
            /// </summary>
            private bool fileTypeLocked;
            public bool FileTypeLock
            {
                get { return fileTypeLocked; }
                set { fileTypeLocked = value; }
            }

            private bool fileTypeTiff;
            public bool FileTypeTiff
            {
                get { return fileTypeTiff; }
                set { fileTypeTiff = value; }
            }

            private bool fileTypePdf;
            public bool FileTypePDF
            {
                get { return fileTypePdf; }
                set { fileTypePdf = value; }
            }

            private bool fileTypeCompactPdf;
            public bool FileTypeCompactPDF
            {
                get { return fileTypeCompactPdf; }
                set { fileTypeCompactPdf = value; }
            }

            private bool clearQuestionsEnabled;
            public bool ClearQuestions
            {
                get { return clearQuestionsEnabled; }
                set { clearQuestionsEnabled = value; }
            }

            /// <summary>
            /// Accepts any int, including zero and negative values. No range is enforced and no
            /// unit conversion happens here.
            /// </summary>
            private int scanTimeoutSeconds;
            public int ScanTimeout
            {
                get { return scanTimeoutSeconds; }
                set { scanTimeoutSeconds = value; }
            }
        }

        public partial class OKICaptureSettings
        {
            /// <summary>
            /// Same name as OpenApiCaptureSettings.ScanColor but renumbered, with no Auto member.
            /// BlackWhite is 1 here and 2 there, so casting an integer across would turn BlackWhite
            /// into Auto; convert by member name instead.
            /// </summary>
            [Serializable]
            public enum ScanColor
            {
                BlackWhite = 1,

                Grayscale = 2,

                Color = 3
            }

            /// <summary>
            /// Same members and numbers as the OpenApi ScanResolution (Resolution100 = 1 through
            /// Resolution600 = 5). It is still a separate type, so a value needs a cast to move
            /// between the two classes.
            /// </summary>
            [Serializable]
            public enum ScanResolution
            {
                Resolution100 = 1,

                Resolution200 = 2,

                Resolution300 = 3,

                Resolution400 = 4,

                Resolution600 = 5
            }

            /// <summary>
            /// Named ScanSide here, singular, with two members. OneSide is 1 and Duplex is 2, while
            /// in OpenApi's ScanSides Duplex is 3, so the same integer means different sides in
            /// each class.
            /// </summary>
            [Serializable]
            public enum ScanSide
            {
                OneSide = 1,

                Duplex = 2
            }

            /// <summary>
            /// Ten members numbered 1 to 10. Auto and A3 share numbers with OpenApi's ScanSize, but
            /// from 3 upward the meanings differ: A4 here is 3, and 3 there is A4SEF.
            /// </summary>
            [Serializable]
            public enum ScanSize
            {
                Auto = 1,

                A3 = 2,

                A4 = 3,

                A5 = 4,

                B4 = 5,

                B5 = 6,

                Letter = 7,

                Legal = 8,

                Executive = 9,

                Folio = 10
            }

            /// <summary>
            /// A choice that only this class has, with a default, a lock, and one flag per member
            /// below.
            /// </summary>
            [Serializable]
            public enum ScanType
            {
                Text = 1,

                Photo = 2,

                TextPhoto = 3
            }

            /// <summary>
            /// Starts as 0, which is no ScanType member, until a caller assigns one.
            /// </summary>
            public ScanType ScanTypeDefault
            {
                get { return scanTypeDefault; }
                set { scanTypeDefault = value; }
            }

            public bool ScanTypeLock
            {
                get { return scanTypeLock; }
                set { scanTypeLock = value; }
            }

            public bool ScanTypeText
            {
                get { return scanTypeText; }
                set { scanTypeText = value; }
            }

            public bool ScanTypePhoto
            {
                get { return scanTypeMixed; }
                set { scanTypeMixed = value; }
            }

            public bool ScanTypeTextPhoto
            {
                get { return scanTypePhoto; }
                set { scanTypePhoto = value; }
            }

            /// <summary>
            /// Resolution is held only as per-option flags in this class. There is no resolution
            /// default or lock to keep in step with them.
            /// </summary>
            public bool ScanResolution200
            {
                get { return scanResolution200; }
                set { scanResolution200 = value; }
            }

            public bool ScanResolution300
            {
                get { return scanResolution300; }
                set { scanResolution300 = value; }
            }

            public bool ScanResolution400
            {
                get { return scanResolution400; }
                set { scanResolution400 = value; }
            }

            public bool ScanResolution600
            {
                get { return scanResolution600; }
                set { scanResolution600 = value; }
            }

            /// <summary>
            /// The property is named ScanSidesDefault, but its type is the singular ScanSide enum,
            /// so the OpenApi ScanSides type cannot be assigned here without mapping.
            /// </summary>
            public ScanSide ScanSidesDefault
            {
                get { return scanSideDefault; }
                set { scanSideDefault = value; }
            }

            public bool ScanSidesLock
            {
                get { return scanSideLock; }
                set { scanSideLock = value; }
            }

            public bool ScanSidesOneSide
            {
                get { return scanSideSimplex; }
                set { scanSideSimplex = value; }
            }

            public bool ScanSidesDuplex
            {
                get { return scanSideDuplex; }
                set { scanSideDuplex = value; }
            }

            /// <summary>
            /// Size group: this default, ScanSizeLock, and a flag for each ScanSize member. Nothing
            /// ensures the default's flag is set.
            /// </summary>
            public ScanSize ScanSizeDefault
            {
                get { return scanSizeDefault; }
                set { scanSizeDefault = value; }
            }

            public bool ScanSizeLock
            {
                get { return scanSizeLock; }
                set { scanSizeLock = value; }
            }

            public bool ScanSizeAuto
            {
                get { return scanSizeAuto; }
                set { scanSizeAuto = value; }
            }

            public bool ScanSizeA3
            {
                get { return scanSizeA3; }
                set { scanSizeA3 = value; }
            }

            public bool ScanSizeA4
            {
                get { return scanSizeA4; }
                set { scanSizeA4 = value; }
            }

            public bool ScanSizeA5
            {
                get { return scanSizeA5; }
                set { scanSizeA5 = value; }
            }

            public bool ScanSizeB4
            {
                get { return scanSizeB4; }
                set { scanSizeB4 = value; }
            }

            public bool ScanSizeB5
            {
                get { return scanSizeB5; }
                set { scanSizeB5 = value; }
            }

            public bool ScanSizeLetter
            {
                get { return scanSizeFolio; }
                set { scanSizeFolio = value; }
            }

            public bool ScanSizeLegal
            {
                get { return scanSizeExecutive; }
                set { scanSizeExecutive = value; }
            }
            
            public bool ScanSizeExecutive
            {
                get { return scanSizeExecutive2; }
                set { scanSizeExecutive2 = value; }
            }

            public bool ScanSizeFolio
            {
                get { return scanSizeEnvelope; }
                set { scanSizeEnvelope = value; }
            }

            /// <summary>
            /// Takes any int unchecked, like the OpenApi timeout.
            /// </summary>
            public int ScanTimeout
            {
                get { return scanTimeout; }
                set { scanTimeout = value; }
            }
        }
        #endregion

    }
}
