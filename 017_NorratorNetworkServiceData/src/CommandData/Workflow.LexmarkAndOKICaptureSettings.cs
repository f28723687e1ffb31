/*
 * Holds scan capture option sets for two device families as plain serializable data nested in the
 * partial Workflow class. Each option group follows one pattern: a default value of an enum type,
 * a Lock flag, and one Boolean per selectable choice. No member validates anything, and every
 * property just reads or writes its backing field. So a default whose matching choice flag is
 * false, or a timeout of any sign, is kept as given. Both classes rely on field-based .NET
 * serialization, so the private fields, not the properties, define what gets stored.
 */
using System;
using System.Security.Cryptography;


namespace Norrator.Network.Service.Data.CommandData
{
    #region CaptureSettings

    #region Workflow.LexmarkCaptureSettings

    public partial class Workflow
    {
        /// <summary>
        /// Marked [Serializable] so its private fields are serialized with it. Renaming or removing
        /// a field changes the serialized shape, and data written before such a change may no
        /// longer read back into the same members.
        /// </summary>
        [Serializable()]
        public class LexmarkCaptureSettings
        {
            #region ScanColor
            /// <summary>
            /// Members start at 1, so a new instance holds ScanColorDefault = 0, which matches no
            /// named member until a caller sets it. Code that switches on this value needs a branch
            /// for 0.
            /// </summary>
            [Serializable()]
            public enum ScanColor
            {
                BlackWhite = 1,
                Color = 2
            }

            private ScanColor scanColorDefault;

            public ScanColor ScanColorDefault
            {
                get { return scanColorDefault; }
                set { scanColorDefault = value; }
            }

            /// <summary>
            /// Stored apart from the default and the choice flags; nothing in this class reads it,
            /// so what it locks is decided by the code that uses these settings.
            /// </summary>
            private Boolean scanColorLock;

            public Boolean ScanColorLock
            {
                get { return scanColorLock; }
                set { scanColorLock = value; }
            }

            /// <summary>
            /// One flag per enum member, all false on a new instance. Setting one never clears the
            /// others, so several or none may be true at once.
            /// </summary>
            private Boolean scanColorBlackWhite;

            public Boolean ScanColorBlackWhite
            {
                get { return scanColorBlackWhite; }
                set { scanColorBlackWhite = value; }
            }

            private Boolean scanColorColor;

            public Boolean ScanColorColor
            {
                get { return scanColorColor; }
                set { scanColorColor = value; }
            }
            #endregion

            #region ScanResolution

            /// <summary>
            /// Values are ordinal positions, not dots per inch: Resolution300 casts to 4 and
            /// Resolution600 to 6. Code that needs the numeric resolution has to map from the
            /// member name. Inserting a new member between existing ones would shift the stored
            /// numbers of every member after it.
            /// </summary>
            [Serializable()]
            public enum ScanResolution
            {
                Resolution75 = 1,
                Resolution150 = 2,
                Resolution200 = 3,
                Resolution300 = 4,
                Resolution400 = 5,
                Resolution600 = 6
            }

            ScanResolution scanResolutionDefault;

            public ScanResolution ScanResolutionDefault
            {
                get { return scanResolutionDefault; }
                set { scanResolutionDefault = value; }
            }

            Boolean scanResolutionLock;

            public Boolean ScanResolutionLock
            {
                get { return scanResolutionLock; }
                set { scanResolutionLock = value; }
            }

            /// <summary>
            /// Flags are named by resolution, so ScanResolution300 goes with enum member
            /// Resolution300, whose underlying value is 4.
            /// </summary>
            Boolean scanResolution75;

            public Boolean ScanResolution75
            {
                get { return scanResolution75; }
                set { scanResolution75 = value; }
            }

            Boolean scanResolution150;

            public Boolean ScanResolution150
            {
                get { return scanResolution150; }
                set { scanResolution150 = value; }
            }

            Boolean scanResolution200;

            public Boolean ScanResolution200
            {
                get { return scanResolution200; }
                set { scanResolution200 = value; }
            }

            Boolean scanResolution300;

            public Boolean ScanResolution300
            {
                get { return scanResolution300; }
                set { scanResolution300 = value; }
            }

            Boolean scanResolution400;

            public Boolean ScanResolution400
            {
                get { return scanResolution400; }
                set { scanResolution400 = value; }
            }

            Boolean scanResolution600;

            public Boolean ScanResolution600
            {
                get { return scanResolution600; }
                set { scanResolution600 = value; }
            }
            #endregion

            #region ScanType

            /// <summary>
            /// Like the other enums here, the serialized form carries the number, not the name.
            /// Renumbering a member, for example Graphics from 4, would change the meaning of saved
            /// settings.
            /// </summary>
            [Serializable()]
            public enum ScanType
            {
                Text = 1,
                Mixed = 2,
                Photo = 3,
                Graphics = 4
            }

            ScanType scanTypeDefault;

            public ScanType ScanTypeDefault
            {
                get { return scanTypeDefault; }
                set { scanTypeDefault = value; }
            }

            Boolean scanTypeLock;

            public Boolean ScanTypeLock
            {
                get { return scanTypeLock; }
                set { scanTypeLock = value; }
            }

            Boolean scanTypeText;

            public Boolean ScanTypeText
            {
                get { return scanTypeText; }
                set { scanTypeText = value; }
            }

            Boolean scanTypeMixed;

            public Boolean ScanTypeMixed
            {
                get { return scanTypeMixed; }
                set { scanTypeMixed = value; }
            }

            Boolean scanTypePhoto;

            public Boolean ScanTypePhoto
            {
                get { return scanTypePhoto; }
                set { scanTypePhoto = value; }
            }

            Boolean scanTypeGraphics;

            public Boolean ScanTypeGraphics
            {
                get { return scanTypeGraphics; }
                set { scanTypeGraphics = value; }
            }
            #endregion

            #region ScanSides

            /// <summary>
            /// Two duplex variants exist, short and long, each with its own flag below. The flags
            /// are declared in the order short, long, simplex, which differs from the enum order;
            /// nothing in this class relates a flag to an enum value by position.
            /// </summary>
            [Serializable()]
            public enum ScanSides
            {
                Simplex = 1,
                DuplexShort = 2,
                DuplexLong = 3
            }

            ScanSides scanSidesDefault;

            public ScanSides ScanSidesDefault
            {
                get { return scanSidesDefault; }
                set { scanSidesDefault = value; }
            }

            Boolean scanSidesLock;

            public Boolean ScanSidesLock
            {
                get { return scanSidesLock; }
                set { scanSidesLock = value; }
            }

            Boolean scanSidesDuplexShort;

            public Boolean ScanSidesDuplexShort
            {
                get { return scanSidesDuplexShort; }
                set { scanSidesDuplexShort = value; }
            }

            Boolean scanSidesDuplexLong;

            public Boolean ScanSidesDuplexLong
            {
                get { return scanSidesDuplexLong; }
                set { scanSidesDuplexLong = value; }
            }

            Boolean scanSidesSimplex;

            public Boolean ScanSidesSimplex
            {
                get { return scanSidesSimplex; }
                set { scanSidesSimplex = value; }
            }
            #endregion

            #region ScanSize

            /// <summary>
            /// Numbering is neither alphabetical nor the order of the flags below: Executive is 8
            /// and Letter 11, while the flags list Letter, Legal, Folio, Executive. Only the
            /// numbers written here determine the stored value.
            /// </summary>
            [Serializable()]
            public enum ScanSize
            {
                Auto = 1,
                A3 = 2,
                A4 = 3,
                A5 = 4,
                A6 = 5,
                B4 = 6,
                B5 = 7,
                Executive = 8,
                Folio = 9,
                Legal = 10,
                Letter = 11,
                Mixed = 12
            }

            ScanSize scanSizeDefault;

            public ScanSize ScanSizeDefault
            {
                get { return scanSizeDefault; }
                set { scanSizeDefault = value; }
            }

            Boolean scanSizeLock;

            public Boolean ScanSizeLock
            {
                get { return scanSizeLock; }
                set { scanSizeLock = value; }
            }

            /// <summary>
            /// Auto and Mixed get flags just like the fixed paper sizes and are stored the same
            /// way, with no special handling.
            /// </summary>
            Boolean scanSizeAuto;

            public Boolean ScanSizeAuto
            {
                get { return scanSizeAuto; }
                set { scanSizeAuto = value; }
            }

            Boolean scanSizeA3;

            public Boolean ScanSizeA3
            {
                get { return scanSizeA3; }
                set { scanSizeA3 = value; }
            }

            Boolean scanSizeA4;

            public Boolean ScanSizeA4
            {
                get { return scanSizeA4; }
                set { scanSizeA4 = value; }
            }

            Boolean scanSizeA5;

            public Boolean ScanSizeA5
            {
                get { return scanSizeA5; }
                set { scanSizeA5 = value; }
            }

            Boolean scanSizeA6;

            public Boolean ScanSizeA6
            {
                get { return scanSizeA6; }
                set { scanSizeA6 = value; }
            }

            Boolean scanSizeB4;

            public Boolean ScanSizeB4
            {
                get { return scanSizeB4; }
                set { scanSizeB4 = value; }
            }

            Boolean scanSizeB5;

            public Boolean ScanSizeB5
            {
                get { return scanSizeB5; }
                set { scanSizeB5 = value; }
            }

            Boolean scanSizeLetter;

            public Boolean ScanSizeLetter
            {
                get { return scanSizeLetter; }
                set { scanSizeLetter = value; }
            }

            Boolean scanSizeLegal;

            public Boolean ScanSizeLegal
            {
                get { return scanSizeLegal; }
                set { scanSizeLegal = value; }
            }

            Boolean scanSizeFolio;

            public Boolean ScanSizeFolio
            {
                get { return scanSizeFolio; }
                set { scanSizeFolio = value; }
            }

            Boolean scanSizeExecutive;

            public Boolean ScanSizeExecutive
            {
                get { return scanSizeExecutive; }
                set { scanSizeExecutive = value; }
            }

            Boolean scanSizeMixed;

            public Boolean ScanSizeMixed
            {
                get { return scanSizeMixed; }
                set { scanSizeMixed = value; }
            }
            #endregion

            /// <summary>
            /// Plain integer with no unit or range given here. It starts at 0, and negative values
            /// are stored unchanged.
            /// </summary>
            int scanTimeout;

            public int ScanTimeout
            {
                get { return scanTimeout; }
                set { scanTimeout = value; }
            }
        }

        [Serializable()]
        public partial class OKICaptureSettings
        {
            #region ScanColor

            /// <summary>
            /// The OKI set follows the same default, Lock and flag pattern but with its own
            /// choices: a grayscale colour flag, a 100 resolution flag, one duplex flag instead of
            /// two, and a different list of paper sizes. As a separate class it shares no state
            /// with the Lexmark settings, so copying between the two has to be done member by
            /// member.
            /// </summary>
            private ScanColor scanColorDefault;

            public ScanColor ScanColorDefault
            {
                get { return scanColorDefault; }
                set { scanColorDefault = value; }
            }

            private Boolean scanColorLock;

            public Boolean ScanColorLock
            {
                get { return scanColorLock; }
                set { scanColorLock = value; }
            }

            private Boolean scanColorBlackWhite;

            public Boolean ScanColorBlackWhite
            {
                get { return scanColorBlackWhite; }
                set { scanColorBlackWhite = value; }
            }

            /// <summary>
            /// Grayscale is a choice only in this class; the Lexmark set has neither a matching
            /// flag nor a ScanColor member for it.
            /// </summary>
            private Boolean scanColorGrayscale;

            public Boolean ScanColorGrayscale
            {
                get { return scanColorGrayscale; }
                set { scanColorGrayscale = value; }
            }

            private Boolean scanColorColor;

            public Boolean ScanColorColor
            {
                get { return scanColorColor; }
                set { scanColorColor = value; }
            }
            #endregion

            #region ScanResolution

            ScanResolution scanResolutionDefault;

            public ScanResolution ScanResolutionDefault
            {
                get { return scanResolutionDefault; }
                set { scanResolutionDefault = value; }
            }

            Boolean scanResolutionLock;

            public Boolean ScanResolutionLock
            {
                get { return scanResolutionLock; }
                set { scanResolutionLock = value; }
            }

            /// <summary>
            /// Likewise, 100 has no member in the Lexmark ScanResolution enum, which runs from
            /// Resolution75 to Resolution600.
            /// </summary>
            Boolean scanResolution100;

            public Boolean ScanResolution100
            {
                get { return scanResolution100; }
                set { scanResolution100 = value; }
            }

            /// <summary>
            /// These fields and the rest of the class below have no accessor in this part. Being
            /// private fields of a [Serializable] class, they still go into its serialized form,
            /// holding false, 0 or the enum's zero value unless set from inside the class.
            /// </summary>
            Boolean scanResolution200;

            Boolean scanResolution300;

            Boolean scanResolution400;

            Boolean scanResolution600;
            #endregion

            #region ScanType

            ScanType scanTypeDefault;

            Boolean scanTypeLock;

            Boolean scanTypeText;

            Boolean scanTypeMixed;

            Boolean scanTypePhoto;
            #endregion

            #region ScanSides

            /// <summary>
            /// Typed ScanSide (singular), which is distinct from the Lexmark ScanSides enum. Its
            /// flags offer simplex and a single duplex choice, with no short-edge or long-edge
            /// variant.
            /// </summary>
            ScanSide scanSideDefault;

            Boolean scanSideLock;

            Boolean scanSideSimplex;

            Boolean scanSideDuplex;
            #endregion

            #region ScanSize

            ScanSize scanSizeDefault;

            Boolean scanSizeLock;

            Boolean scanSizeAuto;

            Boolean scanSizeA3;

            Boolean scanSizeA4;

            Boolean scanSizeA5;

            Boolean scanSizeB4;

            Boolean scanSizeB5;

            Boolean scanSizeFolio;

            Boolean scanSizeExecutive;

            /// <summary>
            /// Executive2 and Envelope have no counterpart in the Lexmark size list. In turn,
            /// Letter, Legal, A6 and Mixed from that list have no flag here.
            /// </summary>
            Boolean scanSizeExecutive2;

            Boolean scanSizeEnvelope;
            #endregion

            /// <summary>
            /// Same plain integer as the Lexmark timeout, starting at 0, with no accessor in this
            /// part.
            /// </summary>
            int scanTimeout;

        }

        #endregion
    }
    #endregion
}
