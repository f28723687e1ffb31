/*
 * Declares the capture options for two scanner families as classes nested in Workflow. The Samsung
 * part holds its enums, per-size availability flags and a one-click switch, while the Sharp class
 * is complete here. Both are plain data holders with auto-properties and no logic, so nothing ties
 * a chosen default to the flags that offer it. Every enum is numbered from 1, and members with the
 * same name in the two vendors' enums belong to separate types whose numbers can differ.
 */
using System;
using System.Xml.Serialization;

namespace Norrator.Network.Service.Data.CommandData
{
    public partial class Workflow
    {
        #region Public Classes

        /// <summary>
        /// This part of the Samsung settings holds the enums, the paper-size flags and the
        /// one-click switch; the other options are in Workflow.RicohAndSamsungCaptureSettings.cs.
        /// </summary>
        public partial class SamsungCaptureSettings
        {
            #region Public Enums

            /// <summary>
            /// Numbering starts at 1, so the zero value of this type has no name.
            /// </summary>
            [Serializable]
            public enum ScanColor
            {
                BlackWhite = 1,
                Grayscale = 2,
                Color = 3,
            }

            [Serializable]
            public enum ScanResolution
            {
                /// <summary>
                /// Members are positions, not dots per inch: Resolution300 holds 3 and
                /// Resolution600 holds 5.
                /// </summary>
                Resolution100 = 1,
                Resolution200 = 2,
                Resolution300 = 3,
                Resolution400 = 4,
                Resolution600 = 5,
            }

            [Serializable]
            public enum ScanSide
            {
                OneSide = 1,
                Duplex = 2,
            }

            [Serializable]
            public enum ScanSize
            {
                /// <summary>
                /// A cast between the two vendors' ScanSize types goes by number, not name: Samsung
                /// A5 is 4, which Sharp reads as A4_R, and Samsung Legal is 8, which becomes Sharp
                /// B5.
                /// </summary>
                Auto = 1,
                A3 = 2,
                A4 = 3,
                A5 = 4,
                B4 = 5,
                B5 = 6,
                Letter = 7,
                Legal = 8,
                Executive = 9,
                Folio = 10,
            }

            [Serializable]
            public enum ScanType
            {
                Text = 1,
                Photo = 2,
                TextPhoto = 3,
            }

            #endregion Public Enums

            #region Public Properties

            /// <summary>
            /// Each flag offers one paper size. Auto's flag is in Workflow.RicohAndSamsungCaptureSettings.cs.
            /// </summary>
            public bool ScanSizeA3 { get; set; }

            public bool ScanSizeA4 { get; set; }

            public bool ScanSizeA5 { get; set; }

            public bool ScanSizeB4 { get; set; }

            public bool ScanSizeB5 { get; set; }

            public bool ScanSizeLetter { get; set; }

            public bool ScanSizeLegal { get; set; }

            public bool ScanSizeExecutive { get; set; }

            public bool ScanSizeFolio { get; set; }

            public bool OneClickScan { get; set; }

            #endregion Public Properties
        }

        /// <summary>
        /// Each Sharp option group has a default enum value, a lock flag and one availability bool
        /// for each member of its enum; a timeout follows the groups.
        /// </summary>
        [Serializable]
        public class SharpCaptureSettings
        {
            #region Public Enums

            [Serializable]
            public enum ScanColor { 
                BlackWhite = 1,
                Grayscale = 2,
                Color = 3,
            }

            [Serializable]
            public enum ScanResolution
            {
                Resolution100 = 1,
                Resolution200 = 2,
                Resolution300 = 3,
                Resolution400 = 4,
                Resolution600 = 5,
            }

            [Serializable]
            public enum ScanSides
            {
                /// <summary>
                /// Auto is 1 here, while Samsung's ScanSide has no Auto member and starts with
                /// OneSide.
                /// </summary>
                Auto = 1,
                ADF = 2,
                ADFDuplex = 3,
                Platen = 4,
            }

            [Serializable]
            public enum ScanSize
            {
                Auto = 1,
                A3 = 2,
                A4 = 3,
                /// <summary>
                /// Each _R member is a separate size with its own number, so A4 is 3, A4_R is 4,
                /// and every later member shifts up; A5 is 5 here but 4 for Samsung.
                /// </summary>
                A4_R = 4,
                A5 = 5,
                A5_R = 6,
                B4 = 7,
                B5 = 8,
                B5_R = 9,
                Invoice = 10,
                Legal = 11,
                Letter = 12,
            }

            [Serializable]
            public enum ScanType
            {
                /// <summary>
                /// Numbers differ from Samsung's ScanType: Text is 2 here but 1 there, and Photo is
                /// 4 here against 2 there.
                /// </summary>
                Auto = 1,
                Text = 2,
                Printed = 3,
                Photo = 4,
            }

            #endregion Public Enums

            #region Public Properties

            /// <summary>
            /// A new instance leaves this at 0, which names no ScanColor member, until a value is
            /// set; the same holds for the other four Default properties.
            /// </summary>
            public ScanColor ScanColorDefault { get; set; }

            public bool ScanColorLock { get; set; }

            public bool ScanColorBlackWhite { get; set; }

            public bool ScanColorGrayscale { get; set; }

            public bool ScanColorColor { get; set; }

            public ScanResolution ScanResolutionDefault { get; set; }

            public bool ScanResolutionLock { get; set; }

            /// <summary>
            /// Bools start false, so a new instance offers no resolution until these flags are set,
            /// and nothing here checks that the flag for ScanResolutionDefault is true.
            /// </summary>
            public bool ScanResolution100 { get; set; }

            public bool ScanResolution200 { get; set; }

            public bool ScanResolution300 { get; set; }

            public bool ScanResolution400 { get; set; }

            public bool ScanResolution600 { get; set; }

            public ScanType ScanTypeDefault { get; set; }

            public bool ScanTypeLock { get; set; }

            public bool ScanTypeAuto { get; set; }

            public bool ScanTypeText { get; set; }

            public bool ScanTypePrinted { get; set; }

            public bool ScanTypePhoto { get; set; }

            public ScanSides ScanSidesDefault { get; set; }

            public bool ScanSidesLock { get; set; }

            public bool ScanSidesAuto { get; set; }

            public bool ScanSidesADF { get; set; }

            public bool ScanSidesADFDuplex { get; set; }

            public bool ScanSidesPlaten { get; set; }

            public ScanSize ScanSizeDefault { get; set; }

            public bool ScanSizeLock { get; set; }

            public bool ScanSizeAuto { get; set; }

            public bool ScanSizeA3 { get; set; }

            public bool ScanSizeA4 { get; set; }

            public bool ScanSizeA4_R { get; set; }

            public bool ScanSizeA5 { get; set; }

            public bool ScanSizeA5_R { get; set; }

            public bool ScanSizeB4 { get; set; }

            public bool ScanSizeB5 { get; set; }

            public bool ScanSizeB5_R { get; set; }

            public bool ScanSizeLetter { get; set; }

            public bool ScanSizeLegal { get; set; }

            public bool ScanSizeInvoice { get; set; }

            /// <summary>
            /// A plain int with no unit or range enforced here; a new instance holds 0.
            /// </summary>
            public int ScanTimeout { get; set; }

            #endregion Public Properties
        }

        #endregion Public Classes
    }
}
