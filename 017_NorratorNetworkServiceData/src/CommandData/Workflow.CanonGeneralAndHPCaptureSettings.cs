/*
 * Holds capture settings for scan workflows as plain serializable data: one set for Canon devices,
 * one for HP devices, and a general page-count range. For each scan option (size for Canon; color,
 * resolution, type, sides and size for HP) the classes store a default enum value, a lock flag and
 * one boolean per enum member, plus an integer timeout. Every property shown only reads or writes
 * its backing field, so nothing here checks ranges, relates a default to the enabled flags, or
 * needs calls in any order; such rules rest with the code that fills and reads these objects.
 */
using System;

namespace Norrator.Network.Service.Data.CommandData
{
    public partial class Workflow
    {
        public partial class CanonCaptureSettings
        {
            /// <summary>
            /// Numbering starts at 1 and each later member counts up by one, so Color is 3; code
            /// that stores these as integers depends on that order, so appending a member keeps
            /// existing values while inserting one shifts them.
            /// </summary>
            [Serializable]
            public enum ScanColor { BlackWhite = 1, Grayscale, Color }
            [Serializable]
            public enum ScanResolution { Resolution100 = 1, Resolution200, Resolution300, Resolution400, Resolution600 }
            [Serializable]
            public enum ScanSide { OneSide = 1, Duplex }
            /// <summary>
            /// The ten size members pair by name with the ScanSize flag properties below, Auto
            /// through Folio, so adding a size means adding a matching flag.
            /// </summary>
            [Serializable]
            public enum ScanSize { Auto = 1, A3, A4, A5, B4, B5, Letter, Legal, Executive, Folio }
            [Serializable]
            public enum ScanType { Text = 1, Photo, TextPhoto }

            /// <summary>
            /// The default size is kept apart from the per-size flags; setting it neither consults
            /// nor changes any flag, so a default of Legal can coexist with ScanSizeLegal set to
            /// false.
            /// </summary>
            public ScanSize ScanSizeDefault
            {
                get { return defaultSizeValue; }
                set { defaultSizeValue = value; }
            }
            /// <summary>
            /// A plain stored flag; the getter and setter attach no behavior to it.
            /// </summary>
            public bool ScanSizeLock
            {
                get { return scanSizeLocked; }
                set { scanSizeLocked = value; }
            }
            /// <summary>
            /// Each size flag marks one ScanSize member as offered; the flags are independent, so
            /// any mix, including all false, can be stored.
            /// </summary>
            public bool ScanSizeAuto
            {
                get { return scanSizeAutoFlag; }
                set { scanSizeAutoFlag = value; }
            }
            public bool ScanSizeA3
            {
                get { return scanSizeA3Flag; }
                set { scanSizeA3Flag = value; }
            }
            public bool ScanSizeA4
            {
                get { return scanSizeA4Flag; }
                set { scanSizeA4Flag = value; }
            }
            public bool ScanSizeA5
            {
                get { return scanSizeA5Flag; }
                set { scanSizeA5Flag = value; }
            }
            public bool ScanSizeB4
            {
                get { return scanSizeB4Flag; }
                set { scanSizeB4Flag = value; }
            }
            public bool ScanSizeB5
            {
                get { return scanSizeB5Flag; }
                set { scanSizeB5Flag = value; }
            }
            public bool ScanSizeLetter
            {
                get { return scanSizeLetterFlag; }
                set { scanSizeLetterFlag = value; }
            }
            public bool ScanSizeLegal
            {
                get { return scanSizeLegalFlag; }
                set { scanSizeLegalFlag = value; }
            }
            public bool ScanSizeExecutive
            {
                get { return scanSizeExecutiveFlag; }
                set { scanSizeExecutiveFlag = value; }
            }
            public bool ScanSizeFolio
            {
                get { return scanSizeFolioFlag; }
                set { scanSizeFolioFlag = value; }
            }
            /// <summary>
            /// An integer timeout with no unit or range enforced here; zero and negative values are
            /// stored as given.
            /// </summary>
            public int ScanTimeout
            {
                get { return scanSettingValue; }
                set { scanSettingValue = value; }
            }
        }

        /// <summary>
        /// Page-count bounds for a capture, stored as two plain ints.
        /// </summary>
        [Serializable]
        public class GeneralCaptureSettings
        {
            private int minimumPageCount;
            private int maximumPageCount;
            /// <summary>
            /// No check keeps MinPages at or below MaxPages; setting MinPages to 5 and MaxPages to
            /// 3 stores both unchanged, so consumers must handle an inverted or zero range.
            /// </summary>
            public int MinPages
            {
                get { return minimumPageCount; }
                set { minimumPageCount = value; }
            }
            public int MaxPages
            {
                get { return maximumPageCount; }
                set { maximumPageCount = value; }
            }
        }

        /// <summary>
        /// Uses the same default, lock and per-option flag layout as the Canon settings, extended
        /// to color, resolution, type and sides. As a [Serializable] class its private fields are
        /// what field-based serializers write, so renaming them changes the stored form.
        /// </summary>
        [Serializable]
        public class HPCaptureSettings
        {
            /// <summary>
            /// These enums are separate types from the Canon ones despite identical members and
            /// numbers; moving a value between them needs a cast, which keeps its meaning only
            /// while both declarations stay in step, e.g. Duplex is 2 in both.
            /// </summary>
            [Serializable]
            public enum ScanColor { BlackWhite = 1, Grayscale, Color }
            [Serializable]
            public enum ScanResolution { Resolution100 = 1, Resolution200, Resolution300, Resolution400, Resolution600 }
            [Serializable]
            public enum ScanSide { OneSide = 1, Duplex }
            [Serializable]
            public enum ScanSize { Auto = 1, A3, A4, A5, B4, B5, Letter, Legal, Executive, Folio }
            [Serializable]
            public enum ScanType { Text = 1, Photo, TextPhoto }

            /// <summary>
            /// No field has an initializer, so a new instance has every flag false, timeoutSeconds
            /// at 0 and every default enum at 0, which is below each enum's first member (1) and so
            /// names no member.
            /// </summary>
            private ScanColor colorDefaultValue;
            private bool colorLocked;
            private bool colorBlackWhiteFlag;
            private bool colorGrayscaleFlag;
            private bool colorColorFlag;
            private ScanResolution resolutionDefaultValue;
            private bool resolutionLocked;
            private bool resolution100Flag;
            private bool resolution200Flag;
            private bool resolution300Flag;
            private bool resolution400Flag;
            private bool resolution600Flag;
            private ScanType typeDefaultValue;
            private bool typeLocked;
            private bool typeTextFlag;
            private bool typePhotoFlag;
            private bool typeTextPhotoFlag;
            private ScanSide sidesDefaultValue;
            private bool sidesLocked;
            private bool sidesOneSideFlag;
            private bool sidesDuplexFlag;
            private ScanSize sizeDefaultValue;
            private bool sizeLocked;
            private bool sizeAutoFlag;
            private bool sizeA3Flag;
            private bool sizeA4Flag;
            private bool sizeA5Flag;
            private bool sizeB4Flag;
            private bool sizeB5Flag;
            private bool sizeLetterFlag;
            private bool sizeLegalFlag;
            private bool sizeExecutiveFlag;
            private bool sizeFolioFlag;
            private int timeoutSeconds;
            /// <summary>
            /// The default color is stored as given; it may name a color whose flag is false, since
            /// nothing links the two.
            /// </summary>
            public ScanColor ScanColorDefault
            {
                get { return colorDefaultValue; }
                set { colorDefaultValue = value; }
            }
            public bool ScanColorLock
            {
                get { return colorLocked; }
                set { colorLocked = value; }
            }
            public bool ScanColorBlackWhite
            {
                get { return colorBlackWhiteFlag; }
                set { colorBlackWhiteFlag = value; }
            }
            public bool ScanColorGrayscale
            {
                get { return colorGrayscaleFlag; }
                set { colorGrayscaleFlag = value; }
            }
            public bool ScanColorColor
            {
                get { return colorColorFlag; }
                set { colorColorFlag = value; }
            }
            /// <summary>
            /// Resolution100 through Resolution600 are numbered 1 to 5, so the numeric value is an
            /// index, not the dots-per-inch figure; casting 3 yields Resolution300.
            /// </summary>
            public ScanResolution ScanResolutionDefault
            {
                get { return resolutionDefaultValue; }
                set { resolutionDefaultValue = value; }
            }
            public bool ScanResolutionLock
            {
                get { return resolutionLocked; }
                set { resolutionLocked = value; }
            }
            public bool ScanResolution100
            {
                get { return resolution100Flag; }
                set { resolution100Flag = value; }
            }
            public bool ScanResolution200
            {
                get { return resolution200Flag; }
                set { resolution200Flag = value; }
            }
            public bool ScanResolution300
            {
                get { return resolution300Flag; }
                set { resolution300Flag = value; }
            }
            public bool ScanResolution400
            {
                get { return resolution400Flag; }
                set { resolution400Flag = value; }
            }
            public bool ScanResolution600
            {
                get { return resolution600Flag; }
                set { resolution600Flag = value; }
            }
            /// <summary>
            /// TextPhoto is 3; the type flags below mirror the three members one-to-one.
            /// </summary>
            public ScanType ScanTypeDefault
            {
                get { return typeDefaultValue; }
                set { typeDefaultValue = value; }
            }
            public bool ScanTypeLock
            {
                get { return typeLocked; }
                set { typeLocked = value; }
            }
            public bool ScanTypeText
            {
                get { return typeTextFlag; }
                set { typeTextFlag = value; }
            }
            public bool ScanTypePhoto
            {
                get { return typePhotoFlag; }
                set { typePhotoFlag = value; }
            }
            public bool ScanTypeTextPhoto
            {
                get { return typeTextPhotoFlag; }
                set { typeTextPhotoFlag = value; }
            }

            /// <summary>
            /// OneSide is 1 and Duplex is 2; the two side flags can both be true or both be false.
            /// </summary>
            public ScanSide ScanSidesDefault
            {
                get { return sidesDefaultValue; }
                set { sidesDefaultValue = value; }
            }
            public bool ScanSidesLock
            {
                get { return sidesLocked; }
                set { sidesLocked = value; }
            }
            public bool ScanSidesOneSide
            {
                get { return sidesOneSideFlag; }
                set { sidesOneSideFlag = value; }
            }
            public bool ScanSidesDuplex
            {
                get { return sidesDuplexFlag; }
                set { sidesDuplexFlag = value; }
            }

            /// <summary>
            /// Same shape as the Canon size settings: a default, a lock and ten size flags, Auto
            /// through Folio.
            /// </summary>
            public ScanSize ScanSizeDefault
            {
                get { return sizeDefaultValue; }
                set { sizeDefaultValue = value; }
            }
            public bool ScanSizeLock
            {
                get { return sizeLocked; }
                set { sizeLocked = value; }
            }
            public bool ScanSizeAuto
            {
                get { return sizeAutoFlag; }
                set { sizeAutoFlag = value; }
            }
            public bool ScanSizeA3
            {
                get { return sizeA3Flag; }
                set { sizeA3Flag = value; }
            }
            public bool ScanSizeA4
            {
                get { return sizeA4Flag; }
                set { sizeA4Flag = value; }
            }
            public bool ScanSizeA5
            {
                get { return sizeA5Flag; }
                set { sizeA5Flag = value; }
            }
            public bool ScanSizeB4
            {
                get { return sizeB4Flag; }
                set { sizeB4Flag = value; }
            }
            public bool ScanSizeB5
            {
                get { return sizeB5Flag; }
                set { sizeB5Flag = value; }
            }
            public bool ScanSizeLetter
            {
                get { return sizeLetterFlag; }
                set { sizeLetterFlag = value; }
            }
            public bool ScanSizeLegal
            {
                get { return sizeLegalFlag; }
                set { sizeLegalFlag = value; }
            }
            public bool ScanSizeExecutive
            {
                get { return sizeExecutiveFlag; }
                set { sizeExecutiveFlag = value; }
            }
            public bool ScanSizeFolio
            {
                get { return sizeFolioFlag; }
                set { sizeFolioFlag = value; }
            }
            /// <summary>
            /// Returns timeoutSeconds unchanged; no unit conversion or range check happens here.
            /// </summary>
            public int ScanTimeout
            {
                get { return timeoutSeconds; }
                set { timeoutSeconds = value; }
            }
        }
    }
}
