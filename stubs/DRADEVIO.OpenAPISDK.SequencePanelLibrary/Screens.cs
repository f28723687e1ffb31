// Stands in for the printer SDK's panel library (DRADEVIO.OpenAPISDK.SequencePanelLibrary), which no
// registry serves: the panel screens and controls that 022's PanelConvert (Facade and IF.ApplicationSettingNS)
// and its callers build, read and convert to the protocol's screens and controls. Written from those callers:
// plain data holders, only the members they use; the enum numbers are this stand-in's own.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>The kind of a panel screen (sent as its number).</summary>
    public enum ScreenType
    {
        Authentication = 1,
        AnyParameterInput,
        StaticCustomSetting
    }

    /// <summary>The language of the authentication screen's texts.</summary>
    public enum LangCode
    {
        Japanese = 1,
        English
    }

    /// <summary>A screen: its ID, message and the input controls on it.</summary>
    public abstract class PanelScreen
    {
        private string m_ID;
        private string m_Message;
        private LangCode m_LangCode = LangCode.Japanese;
        private readonly List<InputControl> m_InputControls = new List<InputControl>();

        protected PanelScreen(string id, string message)
        {
            m_ID = id;
            m_Message = message;
        }

        /// <summary>The language of the screen's texts.</summary>
        public LangCode LangCode
        {
            get { return m_LangCode; }
            set { m_LangCode = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        public abstract ScreenType Type { get; }

        public List<InputControl> InputControls
        {
            get { return m_InputControls; }
        }
    }

    /// <summary>
    /// The authentication screen: title, link and custom buttons, its input controls, the further
    /// parameter input screens and the authentication devices with the controls each needs or
    /// leaves unused, and the language of its texts.
    /// </summary>
    public class AuthenticationScreen : PanelScreen
    {
        private string m_Title;
        private readonly ButtonSetting m_LinkButton = new ButtonSetting();
        private readonly ButtonSetting m_CustomButton = new ButtonSetting();
        private readonly List<AnyParameterInputScreen> m_AnyParameterInputScreens = new List<AnyParameterInputScreen>();
        private readonly List<AuthenticationDeviceSetting> m_AuthenticationDevices = new List<AuthenticationDeviceSetting>();

        public AuthenticationScreen()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }

        public AuthenticationScreen(string id, string message, string title)
            : base(id, message)
        {
            m_Title = title;
        }

        public override ScreenType Type
        {
            get { return ScreenType.Authentication; }
        }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        public ButtonSetting LinkButton
        {
            get { return m_LinkButton; }
        }

        public ButtonSetting CustomButton
        {
            get { return m_CustomButton; }
        }

        public List<AnyParameterInputScreen> AnyParameterInputScreens
        {
            get { return m_AnyParameterInputScreens; }
        }

        public List<AuthenticationDeviceSetting> AuthenticationDevices
        {
            get { return m_AuthenticationDevices; }
        }
    }

    /// <summary>A further parameter input screen: its link and cancel buttons and input controls.</summary>
    public class AnyParameterInputScreen : PanelScreen
    {
        private readonly ButtonSetting m_LinkButton = new ButtonSetting();
        private readonly ButtonSetting m_CancelButton = new ButtonSetting();

        public AnyParameterInputScreen(string id, string message)
            : base(id, message)
        {
        }

        public override ScreenType Type
        {
            get { return ScreenType.AnyParameterInput; }
        }

        public ButtonSetting LinkButton
        {
            get { return m_LinkButton; }
        }

        public ButtonSetting CancelButton
        {
            get { return m_CancelButton; }
        }
    }

    /// <summary>The custom setting screen of a scan application: its button size and custom settings.</summary>
    public class StaticCustomSettingScreen
    {
        private string m_Message;
        private ButtonSize m_ButtonSize;
        private readonly List<StaticCustomSetting> m_StaticCustomSettings = new List<StaticCustomSetting>();

        public StaticCustomSettingScreen(string message)
        {
            m_Message = message;
            m_ButtonSize = ButtonSize.Large;
        }

        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        public List<StaticCustomSetting> StaticCustomSettings
        {
            get { return m_StaticCustomSettings; }
        }
    }
}
