// Stands in for the printer SDK's panel library (DRADEVIO.OpenAPISDK.SequencePanelLibrary), which no
// registry serves: the panel screens and controls that 022's PanelConvert (Facade and IF.ApplicationSettingNS)
// and its callers build, read and convert to the protocol's screens and controls. Written from those callers:
// plain data holders, only the members they use; the enum numbers are this stand-in's own.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>The size of a screen's buttons (sent as its number).</summary>
    public enum ButtonSize
    {
        Large = 1,
        Small
    }

    /// <summary>A button of a screen: its ID, text and whether it is shown.</summary>
    public class ButtonSetting
    {
        private string m_ID = string.Empty;
        private string m_Name = string.Empty;
        private bool m_Enable;

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }

    /// <summary>Input controls by their ID; the indexer gives null for an ID not held.</summary>
    public class InputControlCollection : List<InputControl>
    {
        public InputControl this[string id]
        {
            get { return Find(c => c.ID == id); }
        }
    }

    /// <summary>
    /// An authentication device (card reader and the like) and the input controls it needs or leaves
    /// unused.
    /// </summary>
    public class AuthenticationDeviceSetting
    {
        private readonly InputControlCollection m_DisusedInputControls = new InputControlCollection();
        private readonly InputControlCollection m_MustInputControls = new InputControlCollection();

        public string Product { get; set; }

        public string FirmwareVersion { get; set; }

        public string Manufacturer { get; set; }

        public string SerialNumber { get; set; }

        public InputControlCollection DisusedInputControls
        {
            get { return m_DisusedInputControls; }
        }

        public InputControlCollection MustInputControls
        {
            get { return m_MustInputControls; }
        }
    }

    /// <summary>One custom setting of a scan application's custom setting screen.</summary>
    public class StaticCustomSetting
    {
        private readonly List<InputControl> m_InputControls = new List<InputControl>();

        public StaticCustomSetting(string name)
        {
            Name = name;
        }

        public string ID { get; set; }

        public string Name { get; set; }

        public string Message { get; set; }

        public int IconNo { get; set; }

        public List<InputControl> InputControls
        {
            get { return m_InputControls; }
        }
    }
}
