/*
 * Holds a workflow's scan capture settings for two kinds of multi function device, as serializable
 * classes nested in Workflow. For each scan option the Solvimex class keeps a default value from a
 * nested enum, a lock flag, and one boolean per enum member saying whether that value is allowed.
 * The starting values mark each starting default as allowed. Every property is a plain getter and
 * setter over its field, with no checks and no link between fields, so changing a default never
 * updates the allowed flags, and callers must keep them consistent. The Xerox class follows the
 * same default, lock and allowed-flag pattern for color and resolution, with its own enum types
 * and starting values.
 */
using System;
using Norrator.Network.Service.Data;

namespace Norrator.Network.Service.Data.CommandData
{
    // Class for storing Workflow data
    public partial class Workflow
    {
        // Class definition for capture settings for Solvimex multi function devices
        [Serializable()]
        public class SolvimexCaptureSettings
        {
            /// <summary>
            /// Members are numbered from 1, so no member has the value 0; the field initializers
            /// below matter, because an uninitialized enum field would hold 0, which matches no
            /// member.
            /// </summary>
            public enum ScanColor
            {
                BlackWhite = 1,
                Grayscale4 = 2,
                Grayscale8 = 3,
                Color = 4
            }

            /// <summary>
            /// The default starts as Color, and colorFlag starts true so the default is among the
            /// allowed values; setting this property does not check or change any of the allowed
            /// flags.
            /// </summary>
            ScanColor colorDefaultValue = ScanColor.Color;

            public ScanColor ScanColorDefault
            {
                get { return colorDefaultValue; }
                set { colorDefaultValue = value; }
            }

            /// <summary>
            /// Only stored here; no setter in this class reads it, so a true lock does not stop any
            /// other property from being changed.
            /// </summary>
            bool colorLockFlag = false;

            public bool ScanColorLock
            {
                get { return colorLockFlag; }
                set { colorLockFlag = value; }
            }

            /// <summary>
            /// Black and white and Color start allowed while both grayscale depths start not
            /// allowed, so two color values are offered by default.
            /// </summary>
            bool blackWhiteFlag = true;

            public bool ScanColorBlackWhite
            {
                get { return blackWhiteFlag; }
                set { blackWhiteFlag = value; }
            }

            bool grayscale4Flag = false;

            public bool ScanColorGrayscale4
            {
                get { return grayscale4Flag; }
                set { grayscale4Flag = value; }
            }

            bool grayscale8Flag = false;

            public bool ScanColorGrayscale8
            {
                get { return grayscale8Flag; }
                set { grayscale8Flag = value; }
            }

            bool colorFlag = true;

            public bool ScanColorColor
            {
                get { return colorFlag; }
                set { colorFlag = value; }
            }



            
            /// <summary>
            /// The numbers are positions from 1 to 5, not dots per inch; Resolution300 is 3, so
            /// anything that stores or sends the numeric value gets 3, not 300.
            /// </summary>
            public enum ScanResolution
            {
                Resolution100 = 1,
                Resolution200 = 2,
                Resolution300 = 3,
                Resolution400 = 4,
                Resolution600 = 5
            }

            /// <summary>
            /// Starts at Resolution300, matching resolution300Flag, the only resolution flag that
            /// starts true.
            /// </summary>
            ScanResolution resolutionDefaultValue = ScanResolution.Resolution300;

            public ScanResolution ScanResolutionDefault
            {
                get { return resolutionDefaultValue; }
                set { resolutionDefaultValue = value; }
            }

            bool resolutionLockFlag = false;

            public bool ScanResolutionLock
            {
                get { return resolutionLockFlag; }
                set { resolutionLockFlag = value; }
            }

            bool resolution100Flag = false;

            public bool ScanResolution100
            {
                get { return resolution100Flag; }
                set { resolution100Flag = value; }
            }

            bool resolution200Flag = false;

            public bool ScanResolution200
            {
                get { return resolution200Flag; }
                set { resolution200Flag = value; }
            }

            bool resolution300Flag = true;

            public bool ScanResolution300
            {
                get { return resolution300Flag; }
                set { resolution300Flag = value; }
            }

            bool resolution400Flag = false;

            public bool ScanResolution400
            {
                get { return resolution400Flag; }
                set { resolution400Flag = value; }
            }

            bool resolution600Flag = false;

            public bool ScanResolution600
            {
                get { return resolution600Flag; }
                set { resolution600Flag = value; }
            }



            /// <summary>
            /// As with the other option enums, numbering starts at 1, so 0 is not a member.
            /// </summary>
            public enum ScanType
            {
                Auto = 1,
                Text = 2,
                Printed = 3,
                Photo = 4
            }

            /// <summary>
            /// Starts at Auto, and typeAutoFlag is the only type flag that starts true.
            /// </summary>
            ScanType typeDefaultValue = ScanType.Auto;

            public ScanType ScanTypeDefault
            {
                get { return typeDefaultValue; }
                set { typeDefaultValue = value; }
            }

            bool typeLockFlag = false;

            public bool ScanTypeLock
            {
                get { return typeLockFlag; }
                set { typeLockFlag = value; }
            }

            bool typeAutoFlag = true;

            public bool ScanTypeAuto
            {
                get { return typeAutoFlag; }
                set { typeAutoFlag = value; }
            }

            bool typeTextFlag = false;

            public bool ScanTypeText
            {
                get { return typeTextFlag; }
                set { typeTextFlag = value; }
            }

            bool typePrintedFlag = false;

            public bool ScanTypePrinted
            {
                get { return typePrintedFlag; }
                set { typePrintedFlag = value; }
            }

            bool typePhotoFlag = false;

            public bool ScanTypePhoto
            {
                get { return typePhotoFlag; }
                set { typePhotoFlag = value; }
            }



            /// <summary>
            /// Declaration order differs from numeric order: AutoDuplex comes second but has the
            /// value 5, and Platen is 4. Code that relies on the numbers, such as a cast to int or
            /// a stored value, must use these values, not the listed order.
            /// </summary>
            public enum ScanSides
            {
                Auto = 1,
                AutoDuplex = 5,
                ADF = 2,
                ADFDuplex = 3,
                Platen = 4,
            }

            /// <summary>
            /// Platen is the default, and sidesPlatenFlag is the only sides flag that starts true,
            /// so every other input mode starts not allowed.
            /// </summary>
            ScanSides sidesDefaultValue = ScanSides.Platen;

            public ScanSides ScanSidesDefault
            {
                get { return sidesDefaultValue; }
                set { sidesDefaultValue = value; }
            }

            bool sidesLockFlag = false;

            public bool ScanSidesLock
            {
                get { return sidesLockFlag; }
                set { sidesLockFlag = value; }
            }

            bool sidesAutoFlag = false;

            public bool ScanSidesAuto
            {
                get { return sidesAutoFlag; }
                set { sidesAutoFlag = value; }
            }

            bool sidesAutoDuplexFlag = false;

            public bool ScanSidesAutoDuplex
            {
                get { return sidesAutoDuplexFlag; }
                set { sidesAutoDuplexFlag = value; }
            }

            bool sidesAdfFlag = false;

            public bool ScanSidesADF
            {
                get { return sidesAdfFlag; }
                set { sidesAdfFlag = value; }
            }

            bool sidesAdfDuplexFlag = false;

            public bool ScanSidesADFDuplex
            {
                get { return sidesAdfDuplexFlag; }
                set { sidesAdfDuplexFlag = value; }
            }

            bool sidesPlatenFlag = true;

            public bool ScanSidesPlaten
            {
                get { return sidesPlatenFlag; }
                set { sidesPlatenFlag = value; }
            }




            /// <summary>
            /// Values run from 1 to 9 in declaration order; A4 is 3.
            /// </summary>
            public enum ScanSizes
            {
                Auto = 1,
                A3 = 2,
                A4 = 3,
                A4R = 4,
                A5R = 5,
                /// <summary>
                /// The enum member with value 6 is named A65, while its allowed flag below is
                /// ScanSizesA6R, so code that maps members to flags by name will not find a match
                /// for this one.
                /// </summary>
                A65 = 6,
                B4 = 7,
                B5 = 8,
                B5R = 9
            }

            /// <summary>
            /// The default is A4, and sizesA4Flag is the only size flag that starts true; Auto
            /// starts not allowed.
            /// </summary>
            ScanSizes sizesDefaultValue = ScanSizes.A4;

            public ScanSizes ScanSizesDefault
            {
                get { return sizesDefaultValue; }
                set { sizesDefaultValue = value; }
            }

            bool sizesLockFlag = false;

            public bool ScanSizesLock
            {
                get { return sizesLockFlag; }
                set { sizesLockFlag = value; }
            }

            bool sizesAutoFlag = false;

            public bool ScanSizesAuto
            {
                get { return sizesAutoFlag; }
                set { sizesAutoFlag = value; }
            }

            bool sizesA3Flag = false;

            public bool ScanSizesA3
            {
                get { return sizesA3Flag; }
                set { sizesA3Flag = value; }
            }

            bool sizesA4Flag = true;

            public bool ScanSizesA4
            {
                get { return sizesA4Flag; }
                set { sizesA4Flag = value; }
            }

            bool sizesA4rFlag = false;

            public bool ScanSizesA4R
            {
                get { return sizesA4rFlag; }
                set { sizesA4rFlag = value; }
            }

            bool sizesA5rFlag = false;

            public bool ScanSizesA5R
            {
                get { return sizesA5rFlag; }
                set { sizesA5rFlag = value; }
            }

            /// <summary>
            /// This is the allowed flag for enum member A65.
            /// </summary>
            bool sizesA6rFlag = false;

            public bool ScanSizesA6R
            {
                get { return sizesA6rFlag; }
                set { sizesA6rFlag = value; }
            }

            bool sizesB4Flag = false;

            public bool ScanSizesB4
            {
                get { return sizesB4Flag; }
                set { sizesB4Flag = value; }
            }

            bool sizesB5Flag = false;

            public bool ScanSizesB5
            {
                get { return sizesB5Flag; }
                set { sizesB5Flag = value; }
            }

            bool sizesB5rFlag = false;

            public bool ScanSizesB5R
            {
                get { return sizesB5rFlag; }
                set { sizesB5rFlag = value; }
            }

            /// <summary>
            /// Starts at 0, and the setter stores any int, including negative values, without a
            /// check.
            /// </summary>
            int timeoutSeconds = 0;

            public int ScanTimeout
            {
                get { return timeoutSeconds; }
                set { timeoutSeconds = value; }
            }
        }

        // Class definition for capture settings for Xerox multi function devices
        [Serializable()]
        public partial class XeroxCaptureSettings
        {
            /// <summary>
            /// This class uses its own ScanColor, ScanResolution, ScanType and ScanSides types, not
            /// the Solvimex enums, so values cannot be assigned across the two classes.
            /// </summary>
            ScanColor colorDefaultValue = ScanColor.Color;

            /// <summary>
            /// As in the Solvimex class, the lock is a stored flag that none of the setters shown
            /// here checks.
            /// </summary>
            bool colorLockFlag = false;

            /// <summary>
            /// Unlike the Solvimex class, black and white starts not allowed, so only Color is
            /// offered by default.
            /// </summary>
            bool blackWhiteFlag = false;

            /// <summary>
            /// A single grayscale flag, where the Solvimex class has separate flags for two depths.
            /// </summary>
            bool grayscaleFlag = false;

            bool colorFlag = true;

            /// <summary>
            /// Resolution100x100 is the default and resolution100x100Flag starts true, while
            /// resolution72x72Flag starts false, so only the default resolution is offered at
            /// first.
            /// </summary>
            ScanResolution resolutionDefaultValue = ScanResolution.Resolution100x100;

            bool resolutionLockFlag = false;

            bool resolution72x72Flag = false;

            bool resolution100x100Flag = true;

            /// <summary>
            /// pendingFlagA to pendingFlagF have no initializer and so start false, the same value
            /// that pendingFlagG to pendingFlagM set explicitly.
            /// </summary>
            bool pendingFlagA;

            bool pendingFlagB;

            bool pendingFlagC;

            bool pendingFlagD;

            bool pendingFlagE;

            bool pendingFlagF;

            /// <summary>
            /// The default document type is Photo, unlike Auto in the Solvimex class.
            /// </summary>
            ScanType defaultScanType = ScanType.Photo;

            bool pendingFlagG = false;

            bool pendingFlagH = false;

            bool pendingFlagI = false;

            bool pendingFlagJ = false;

            bool pendingFlagK = false;

            bool pendingFlagL = false;

            bool pendingFlagM = false;

            /// <summary>
            /// The default is OneSide, a member of the Xerox sides type. The Solvimex ScanSides has
            /// no such member.
            /// </summary>
            ScanSides defaultScanSides = ScanSides.OneSide;

            /// <summary>
            /// pendingFlagN is the only one of these flags that starts true.
            /// </summary>
            bool pendingFlagN = true;

            bool pendingFlagO = false;

            bool pendingFlagP = false;

            bool pendingFlagQ = false;

            /// <summary>
            /// Starts at 0, like the Solvimex timeout.
            /// </summary>
            int scanTimeoutSeconds = 0;

            /// <summary>
            /// Typed with this class's own ScanColor, so a Solvimex ScanColor value can't be
            /// assigned here without an explicit conversion.
            /// </summary>
            public ScanColor ScanColorDefault
            {
                get { return colorDefaultValue; }
                set { colorDefaultValue = value; }
            }

            public bool ScanColorLock
            {
                get { return colorLockFlag; }
                set { colorLockFlag = value; }
            }

            /// <summary>
            /// Writing true here allows black and white; nothing changes ScanColorDefault to match.
            /// </summary>
            public bool ScanColorBlackWhite
            {
                get { return blackWhiteFlag; }
                set { blackWhiteFlag = value; }
            }

            /// <summary>
            /// There is no two-depth choice here: one flag covers grayscale, and the Solvimex
            /// Grayscale4 and Grayscale8 settings have no direct counterpart.
            /// </summary>
            public bool ScanColorGrayscale
            {
                get { return grayscaleFlag; }
                set { grayscaleFlag = value; }
            }

            public bool ScanColorColor
            {
                get { return colorFlag; }
                set { colorFlag = value; }
            }

            /// <summary>
            /// Like the color default, setting this checks none of the resolution flags, so a
            /// default can be set whose allowed flag is false.
            /// </summary>
            public ScanResolution ScanResolutionDefault
            {
                get { return resolutionDefaultValue; }
                set { resolutionDefaultValue = value; }
            }

            public bool ScanResolutionLock
            {
                get { return resolutionLockFlag; }
                set { resolutionLockFlag = value; }
            }

            /// <summary>
            /// Only two resolution flags, 72x72 and 100x100, are exposed in this file.
            /// </summary>
            public bool ScanResolution72x72
            {
                get { return resolution72x72Flag; }
                set { resolution72x72Flag = value; }
            }

            public bool ScanResolution100x100
            {
                get { return resolution100x100Flag; }
                set { resolution100x100Flag = value; }
            }
        }
    }

    // end class Workflow
}
