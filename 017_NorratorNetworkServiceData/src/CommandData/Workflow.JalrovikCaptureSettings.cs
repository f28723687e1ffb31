/*
 * Holds the capture options for one scan workflow as plain data. For five categories (color,
 * resolution, page type, sides and page size) it keeps a default choice as an enum, a lock flag
 * and a set of per-option Boolean switches, plus one integer timeout. Every public property only
 * reads or writes its private field, so nothing keeps the default, lock and switches consistent
 * with one another. A new instance has all switches and locks false and a timeout of 0. Each
 * default is also 0, which names no enum member because every enum here starts at 1.
 */
using System;

namespace Norrator.Network.Service.Data.CommandData
{
    public partial class Workflow
    {
        /// <summary>
        /// Marked serializable, so runtime serialization writes its private fields by name.
        /// Renaming or removing a field below changes the serialized shape and can break reading
        /// settings stored earlier.
        /// </summary>
        [Serializable]
        public class JalrovikCaptureSettings
        {
            #region ENUMs

            /// <summary>
            /// Values run from 1: AutoColor = 1, AutoBlackWhite = 2, BlackWhite = 3, Grayscale = 4,
            /// Color = 5. Inserting a member anywhere but the end shifts every later number and
            /// changes what a stored or sent integer means.
            /// </summary>
            [Serializable]
            public enum ScanColor
            {
                AutoColor = 1,
                AutoBlackWhite,
                BlackWhite,
                Grayscale,
                Color,
            }

            /// <summary>
            /// Numbered 1 to 6 in listed order, so Resolution300x300 is 4 and Resolution600x600 is
            /// 6. The resolution exists only in the member name; there is no numeric width or
            /// height to compute from.
            /// </summary>
            [Serializable]
            public enum ScanResolution
            {
                Resolution200x100 = 1,
                Resolution200x200,
                Resolution200x400,
                Resolution300x300,
                Resolution400x400,
                Resolution600x600,
            }

            /// <summary>
            /// OneSide = 1, TwoSides = 2, Book = 3. As with the other enums, 0 is unnamed and is
            /// what a fresh ScanSidesDefault holds.
            /// </summary>
            [Serializable]
            public enum ScanSides
            {
                OneSide = 1,
                TwoSides,
                Book,
            }

            /// <summary>
            /// Numbered 1 to 16 in listed order: Auto = 1, A3 = 2, B4 = 8, Folio = 13, Statement =
            /// 16. The _R members are separate values, not flags combined with their base size.
            /// </summary>
            [Serializable]
            public enum ScanSize
            {
                Auto = 1,
                A3,
                A4,
                A4_R,
                A5,
                A5_R,
                A6,
                B4,
                B5,
                B5_R,
                B6,
                B6_R,
                Folio,
                Invoice,
                Legal,
                Statement,
            }

            /// <summary>
            /// TextAndPhoto = 1 through Photo = 4. The matching switch property is spelled
            /// ScanTypeTextPhoto, without "And".
            /// </summary>
            [Serializable]
            public enum ScanType
            {
                TextAndPhoto = 1,
                Text,
                Printed,
                Photo,
            }

            #endregion

            #region PRIVATE PROPERTIES

            /// <summary>
            /// Default choice for the color category. It is kept apart from the switches below, so
            /// it may name an option whose switch is false.
            /// </summary>
            private ScanColor scanColorDefault;
            /// <summary>
            /// Lock flag for the color category. Nothing in this class reads it, so setting it does
            /// not stop any property from being changed.
            /// </summary>
            private Boolean scanColorLock;
            /// <summary>
            /// Color switches, one for each ScanColor member by name. They are independent
            /// Booleans, so several or none can be true at once.
            /// </summary>
            private Boolean scanColorBlackWhite;
            private Boolean scanColorGrayscale;
            private Boolean scanColorColor;
            private Boolean scanColorAutoColor;
            private Boolean scanColorAutoBlackWhite;
            /// <summary>
            /// Resolution uses the same default, lock and switches layout as color, with one switch
            /// for each of the six ScanResolution members.
            /// </summary>
            private ScanResolution scanResolutionDefault;
            private Boolean scanResolutionLock;
            private Boolean scanResolution200x100;
            private Boolean scanResolution200x200;
            private Boolean scanResolution200x400;
            private Boolean scanResolution300x300;
            private Boolean scanResolution400x400;
            private Boolean scanResolution600x600;
            /// <summary>
            /// Page type uses the same layout, with four switches for the four ScanType members.
            /// </summary>
            private ScanType scanTypeDefault;
            private Boolean scanTypeLock;
            private Boolean scanTypeTextPhoto;
            private Boolean scanTypeText;
            private Boolean scanTypePrinted;
            private Boolean scanTypePhoto;
            /// <summary>
            /// Sides uses the same layout, with switches for OneSide, TwoSides and Book.
            /// </summary>
            private ScanSides scanSidesDefault;
            private Boolean scanSidesLock;
            private Boolean scanSides1Side;
            private Boolean scanSides2Sides;
            private Boolean scanSidesBook;
            /// <summary>
            /// Page size uses the same layout with sixteen switches. The fields drop the underscore
            /// of the _R sizes, so scanSizeA4R is exposed as ScanSizeA4_R.
            /// </summary>
            private ScanSize scanSizeDefault;
            private Boolean scanSizeLock;
            private Boolean scanSizeAuto;
            private Boolean scanSizeA3;
            private Boolean scanSizeA4;
            private Boolean scanSizeA4R;
            private Boolean scanSizeA5;
            private Boolean scanSizeA5R;
            private Boolean scanSizeA6;
            private Boolean scanSizeB4;
            private Boolean scanSizeB5;
            private Boolean scanSizeB5R;
            private Boolean scanSizeB6;
            private Boolean scanSizeB6R;
            private Boolean scanSizeFolio;
            private Boolean scanSizeLetter;
            private Boolean scanSizeLegal;
            private Boolean scanSizeStatement;

            /// <summary>
            /// Stored as given with no range check, so its starting value of 0 and negative numbers
            /// are both kept. No unit is stated in this class.
            /// </summary>
            private Int32 scanTimeout;

            #endregion

            #region PUBLIC PROPERTIES

            /// <summary>
            /// Each public property from here down passes straight through to its private field,
            /// with no validation, change notification or side effect.
            /// </summary>
            public ScanColor ScanColorDefault
            {
                get { return scanColorDefault; }
                set { scanColorDefault = value; }
            }
            /// <summary>
            /// Exposes the color lock. Whatever a locked category means is up to the caller, since
            /// this class does nothing with the flag.
            /// </summary>
            public Boolean ScanColorLock
            {
                get { return scanColorLock; }
                set { scanColorLock = value; }
            }
            public Boolean ScanColorBlackWhite
            {
                get { return scanColorBlackWhite; }
                set { scanColorBlackWhite = value; }
            }
            public Boolean ScanColorGrayscale
            {
                get { return scanColorGrayscale; }
                set { scanColorGrayscale = value; }
            }
            public Boolean ScanColorColor
            {
                get { return scanColorColor; }
                set { scanColorColor = value; }
            }
            public Boolean ScanColorAutoColor
            {
                get { return scanColorAutoColor; }
                set { scanColorAutoColor = value; }
            }
            public Boolean ScanColorAutoBlackWhite
            {
                get { return scanColorAutoBlackWhite; }
                set { scanColorAutoBlackWhite = value; }
            }

            /// <summary>
            /// A value outside 1 to 6 is accepted here, because any Int32 cast to ScanResolution
            /// can be assigned.
            /// </summary>
            public ScanResolution ScanResolutionDefault
            {
                get { return scanResolutionDefault; }
                set { scanResolutionDefault = value; }
            }
            public Boolean ScanResolutionLock
            {
                get { return scanResolutionLock; }
                set { scanResolutionLock = value; }
            }
            public Boolean ScanResolution200x100
            {
                get { return scanResolution200x100; }
                set { scanResolution200x100 = value; }
            }
            public Boolean ScanResolution200x200
            {
                get { return scanResolution200x200; }
                set { scanResolution200x200 = value; }
            }
            public Boolean ScanResolution200x400
            {
                get { return scanResolution200x400; }
                set { scanResolution200x400 = value; }
            }
            public Boolean ScanResolution300x300
            {
                get { return scanResolution300x300; }
                set { scanResolution300x300 = value; }
            }
            public Boolean ScanResolution400x400
            {
                get { return scanResolution400x400; }
                set { scanResolution400x400 = value; }
            }
            public Boolean ScanResolution600x600
            {
                get { return scanResolution600x600; }
                set { scanResolution600x600 = value; }
            }

            public ScanType ScanTypeDefault
            {
                get { return scanTypeDefault; }
                set { scanTypeDefault = value; }
            }
            public Boolean ScanTypeLock
            {
                get { return scanTypeLock; }
                set { scanTypeLock = value; }
            }
            public Boolean ScanTypeTextPhoto
            {
                get { return scanTypeTextPhoto; }
                set { scanTypeTextPhoto = value; }
            }
            public Boolean ScanTypeText
            {
                get { return scanTypeText; }
                set { scanTypeText = value; }
            }
            public Boolean ScanTypePrinted
            {
                get { return scanTypePrinted; }
                set { scanTypePrinted = value; }
            }
            public Boolean ScanTypePhoto
            {
                get { return scanTypePhoto; }
                set { scanTypePhoto = value; }
            }

            /// <summary>
            /// Default sides choice. There is no check that the matching ScanSides switch is
            /// enabled.
            /// </summary>
            public ScanSides ScanSidesDefault
            {
                get { return scanSidesDefault; }
                set { scanSidesDefault = value; }
            }
            public Boolean ScanSidesLock
            {
                get { return scanSidesLock; }
                set { scanSidesLock = value; }
            }
            public Boolean ScanSides1Side
            {
                get { return scanSides1Side; }
                set { scanSides1Side = value; }
            }
            public Boolean ScanSides2Sides
            {
                get { return scanSides2Sides; }
                set { scanSides2Sides = value; }
            }
            public Boolean ScanSidesBook
            {
                get { return scanSidesBook; }
                set { scanSidesBook = value; }
            }

            public ScanSize ScanSizeDefault
            {
                get { return scanSizeDefault; }
                set { scanSizeDefault = value; }
            }
            public Boolean ScanSizeLock
            {
                get { return scanSizeLock; }
                set { scanSizeLock = value; }
            }
            public Boolean ScanSizeAuto
            {
                get { return scanSizeAuto; }
                set { scanSizeAuto = value; }
            }
            public Boolean ScanSizeA3
            {
                get { return scanSizeA3; }
                set { scanSizeA3 = value; }
            }
            public Boolean ScanSizeA4
            {
                get { return scanSizeA4; }
                set { scanSizeA4 = value; }
            }
            /// <summary>
            /// The property keeps the enum's underscore while its field scanSizeA4R does not, and
            /// the same holds for A5_R, B5_R and B6_R. Runtime serialization of this type records
            /// the field name, while code going by property name sees this one.
            /// </summary>
            public Boolean ScanSizeA4_R
            {
                get { return scanSizeA4R; }
                set { scanSizeA4R = value; }
            }
            public Boolean ScanSizeA5
            {
                get { return scanSizeA5; }
                set { scanSizeA5 = value; }
            }
            public Boolean ScanSizeA5_R
            {
                get { return scanSizeA5R; }
                set { scanSizeA5R = value; }
            }
            public Boolean ScanSizeA6
            {
                get { return scanSizeA6; }
                set { scanSizeA6 = value; }
            }
            public Boolean ScanSizeB4
            {
                get { return scanSizeB4; }
                set { scanSizeB4 = value; }
            }
            public Boolean ScanSizeB5
            {
                get { return scanSizeB5; }
                set { scanSizeB5 = value; }
            }
            public Boolean ScanSizeB5_R
            {
                get { return scanSizeB5R; }
                set { scanSizeB5R = value; }
            }
            public Boolean ScanSizeB6
            {
                get { return scanSizeB6; }
                set { scanSizeB6 = value; }
            }
            public Boolean ScanSizeB6_R
            {
                get { return scanSizeB6R; }
                set { scanSizeB6R = value; }
            }
            public Boolean ScanSizeFolio
            {
                get { return scanSizeFolio; }
                set { scanSizeFolio = value; }
            }
            public Boolean ScanSizeLetter
            {
                get { return scanSizeLetter; }
                set { scanSizeLetter = value; }
            }
            public Boolean ScanSizeLegal
            {
                get { return scanSizeLegal; }
                set { scanSizeLegal = value; }
            }
            public Boolean ScanSizeStatement
            {
                get { return scanSizeStatement; }
                set { scanSizeStatement = value; }
            }

            /// <summary>
            /// Read and written without bounds. Any caller that treats it as a wait length must
            /// handle 0 and negative values itself.
            /// </summary>
            public Int32 ScanTimeout
            {
                get { return scanTimeout; }
                set { scanTimeout = value; }
            }
            #endregion
        }
    }
}
