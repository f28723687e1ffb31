// Stand-in for the LEADTOOLS imaging toolkit's rotate and deskew commands (no registry serves the
// toolkit). A plain stand-in: the deskew finds no skew and leaves the page as it is; the rotation
// turns by nothing, and refuses any other angle, as no caller here asks for one.
using System;

namespace Leadtools.ImageProcessing
{
    public enum RotateCommandFlags
    {
        None = 0
    }

    public class RotateCommand
    {
        private readonly int m_Angle;

        /// <summary>The angle is in hundredths of a degree.</summary>
        public RotateCommand(int angle, RotateCommandFlags flags, RasterColor fillColor)
        {
            m_Angle = angle;
        }

        public void Run(RasterImage image)
        {
            if (m_Angle % 36000 != 0)
                throw new NotSupportedException("Rotation by other than whole turns is not done by this stand-in.");
        }
    }
}

namespace Leadtools.ImageProcessing.Core
{
    [Flags]
    public enum DeskewCommandFlags
    {
        DoNotFillExposedArea = 1,
        HighSpeed = 2,
        UseSelectiveDetection = 4,
        UseCheckDeskewDetection = 8
    }

    public class DeskewCommand
    {
        public DeskewCommandFlags Flags { get; set; }

        /// <summary>Finds no skew: the page is left as it is.</summary>
        public void Run(RasterImage image)
        {
        }
    }
}

namespace Leadtools.Barcode
{
    /// <summary>The barcode engine: a plain stand-in that reads no barcodes.</summary>
    public class BarcodeEngine
    {
    }
}
