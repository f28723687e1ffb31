// Stands in for the printer SDK's panel library (DRADEVIO.OpenAPISDK.SequencePanelLibrary), which no
// registry serves: the panel screens and controls that 022's PanelConvert (Facade and IF.ApplicationSettingNS)
// and its callers build, read and convert to the protocol's screens and controls. Written from those callers:
// plain data holders, only the members they use; the enum numbers are this stand-in's own.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// How a scan setting is shown and who may change it, sent as the Protect code 022's own scan
    /// settings use: 1 hidden, 2 and 3 shown but locked, 4 shown and editable.
    /// </summary>
    public enum ProtectSetting
    {
        NotShown = 1,
        ProtectableRegardlessUserAuthority = 2,
        NotProtectable = 3,
        ProtectableWithUserAuthority = 4
    }

    /// <summary>The scan settings a scan application offers: file type, resolution and colour.</summary>
    public class ScanSetting
    {
        public bool Enabled { get; set; }

        public ScanFileTypeSetting FileType { get; set; }

        public ScanResolutionSetting Resolution { get; set; }

        public ScanColorSetting Color { get; set; }
    }

    /// <summary>Whether a setting is shown and may be changed on the panel.</summary>
    public abstract class ScanItemSetting
    {
        public bool Visible { get; set; }

        public bool AllowEdit { get; set; }
    }

    public class ScanFileTypeSetting : ScanItemSetting
    {
        private readonly SelectableFileTypes m_Selectable = new SelectableFileTypes();

        public ScanFileType Default { get; set; }

        public SelectableFileTypes Selectable
        {
            get { return m_Selectable; }
        }
    }

    public class SelectableFileTypes
    {
        public bool CompactPdf { get; set; }
        public bool Pdf { get; set; }
        public bool Jpeg { get; set; }
        public bool Tiff { get; set; }
        public bool PPTX { get; set; }
        public bool Docx { get; set; }
        public bool Xlsx { get; set; }
    }

    public class ScanResolutionSetting : ScanItemSetting
    {
        private readonly SelectableResolutions m_Selectable = new SelectableResolutions();

        public ScanResolutionType Default { get; set; }

        public SelectableResolutions Selectable
        {
            get { return m_Selectable; }
        }
    }

    public class SelectableResolutions
    {
        public bool Dpi200x100 { get; set; }
        public bool Dpi200x200 { get; set; }
        public bool Dpi300x300 { get; set; }
        public bool Dpi400x400 { get; set; }
        public bool Dpi600x600 { get; set; }
    }

    public class ScanColorSetting : ScanItemSetting
    {
        private readonly SelectableColors m_Selectable = new SelectableColors();

        public ScanColorType Default { get; set; }

        public SelectableColors Selectable
        {
            get { return m_Selectable; }
        }
    }

    public class SelectableColors
    {
        public bool FullColor { get; set; }
        public bool Black { get; set; }
        public bool BiColor { get; set; }
        public bool GrayScale { get; set; }
        public bool MonoColor { get; set; }
        public bool AutoColor { get; set; }
    }
}
