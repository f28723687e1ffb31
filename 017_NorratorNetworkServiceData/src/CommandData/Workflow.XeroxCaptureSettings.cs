/*
 * Holds the scan options for a Xerox capture setting inside a workflow. Four serializable enums
 * list the choices for sides, colour, resolution and scan type. The properties pair a default
 * choice with one bool switch per option, plus a lock flag and a timeout. Each property only
 * passes a value to or from its backing field, with no checks, side effects or links between
 * properties. As a result, a default and the switch that matches it can disagree.
 */
using System;

namespace Norrator.Network.Service.Data.CommandData
{
    public partial class Workflow
    {
        public partial class XeroxCaptureSettings
        {
            /// <summary>
            /// Members are numbered from 1, so a zero ScanSides, which is the default of an
            /// unassigned enum field, matches no named member; the other three enums follow the
            /// same rule.
            /// </summary>
            [Serializable]
            public enum ScanSides
            {
                OneSide = 1,
                TwoSided = 2,
                TwoSided_Side2Rotated = 3
            }

            [Serializable]
            public enum ScanColor
            {
                BlackWhite = 1,
                Grayscale = 2,
                Color = 3
            }

            [Serializable]
            public enum ScanResolution
            {
                /// <summary>
                /// The stored number is a position code and not the resolution itself:
                /// Resolution300x300 is 6, and Resolution600x600 is 8.
                /// </summary>
                Resolution72x72 = 1,
                Resolution100x100 = 2,
                Resolution200x100 = 3,
                Resolution100x200 = 4,
                Resolution200x200 = 5,
                Resolution300x300 = 6,
                Resolution400x400 = 7,
                Resolution600x600 = 8
            }

            [Serializable]
            public enum ScanType
            {
                Text = 1,
                Photo = 2,
                Magazine = 3,
                Halftone = 4,
                Mixex = 5,
                Auto = 6
            }

            /// <summary>
            /// Each resolution switch is its own bool, so any mix can be true at once; none is
            /// derived from or checked against a ScanResolution value.
            /// </summary>
            public bool ScanResolution200x100
            {
                get { return pendingFlagA; }
                set { pendingFlagA = value; }
            }

            public bool ScanResolution100x200
            {
                get { return pendingFlagB; }
                set { pendingFlagB = value; }
            }

            public bool ScanResolution200x200
            {
                get { return pendingFlagC; }
                set { pendingFlagC = value; }
            }

            public bool ScanResolution300x300
            {
                get { return pendingFlagD; }
                set { pendingFlagD = value; }
            }

            public bool ScanResolution400x400
            {
                get { return pendingFlagE; }
                set { pendingFlagE = value; }
            }

            public bool ScanResolution600x600
            {
                get { return pendingFlagF; }
                set { pendingFlagF = value; }
            }

            /// <summary>
            /// The setter accepts any ScanType, including an undefined number, and does not turn on
            /// the matching switch such as ScanTypeText.
            /// </summary>
            public ScanType ScanTypeDefault
            {
                get { return defaultScanType; }
                set { defaultScanType = value; }
            }

            /// <summary>
            /// Setting the lock only stores the bool; it does not change ScanTypeDefault or any
            /// ScanType switch.
            /// </summary>
            public bool ScanTypeLock
            {
                get { return pendingFlagG; }
                set { pendingFlagG = value; }
            }

            public bool ScanTypeText
            {
                get { return pendingFlagH; }
                set { pendingFlagH = value; }
            }

            public bool ScanTypePhoto
            {
                get { return pendingFlagI; }
                set { pendingFlagI = value; }
            }

            public bool ScanTypeMagazine
            {
                get { return pendingFlagJ; }
                set { pendingFlagJ = value; }
            }

            public bool ScanTypeHalftone
            {
                get { return pendingFlagK; }
                set { pendingFlagK = value; }
            }

            public bool ScanTypeMixed
            {
                get { return pendingFlagL; }
                set { pendingFlagL = value; }
            }

            public bool ScanTypeAuto
            {
                get { return pendingFlagM; }
                set { pendingFlagM = value; }
            }

            /// <summary>
            /// As with the scan type, the default side is stored without checking ScanSideOneSide,
            /// ScanSideTwoSided or ScanSideTwoSided_SideTwoRotated.
            /// </summary>
            public ScanSides ScanSideDefault
            {
                get { return defaultScanSides; }
                set { defaultScanSides = value; }
            }

            public bool ScanSideLock
            {
                get { return pendingFlagN; }
                set { pendingFlagN = value; }
            }

            public bool ScanSideOneSide
            {
                get { return pendingFlagO; }
                set { pendingFlagO = value; }
            }

            public bool ScanSideTwoSided
            {
                get { return pendingFlagP; }
                set { pendingFlagP = value; }
            }

            public bool ScanSideTwoSided_SideTwoRotated
            {
                get { return pendingFlagQ; }
                set { pendingFlagQ = value; }
            }

            /// <summary>
            /// The timeout has no range check, so zero and negative values are stored as given.
            /// </summary>
            public int ScanTimeout
            {
                get { return scanTimeoutSeconds; }
                set { scanTimeoutSeconds = value; }
            }
        }
    }
}
