// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.BrowserHardKeySettingNS
{
    public class BrowserHardKeySetting
    {
        private string m_Start;
        private string m_Stop;
        private string m_Copy;
        private string m_FaxScan;
        private string m_Box;
        private string m_Program;
        private string m_Registration1;
        private string m_Registration2;
        private string m_Registration3;
        private string m_Registration4;
        private string m_Guide;
        private string m_VoiceGuide;
        private string m_Universal;
        private string m_EnlargeDisplay;
        private string m_Preview;
        private string m_Interrupt;

        public string Start { get { return m_Start; } set { m_Start = value; } }
        public string Stop { get { return m_Stop; } set { m_Stop = value; } }
        public string Copy { get { return m_Copy; } set { m_Copy = value; } }
        public string FaxScan { get { return m_FaxScan; } set { m_FaxScan = value; } }
        public string Box { get { return m_Box; } set { m_Box = value; } }
        public string Program { get { return m_Program; } set { m_Program = value; } }
        public string Registration1 { get { return m_Registration1; } set { m_Registration1 = value; } }
        public string Registration2 { get { return m_Registration2; } set { m_Registration2 = value; } }
        public string Registration3 { get { return m_Registration3; } set { m_Registration3 = value; } }
        public string Registration4 { get { return m_Registration4; } set { m_Registration4 = value; } }
        public string Guide { get { return m_Guide; } set { m_Guide = value; } }
        public string VoiceGuide { get { return m_VoiceGuide; } set { m_VoiceGuide = value; } }
        public string Universal { get { return m_Universal; } set { m_Universal = value; } }
        public string EnlargeDisplay { get { return m_EnlargeDisplay; } set { m_EnlargeDisplay = value; } }
        public string Preview { get { return m_Preview; } set { m_Preview = value; } }
        public string Interrupt { get { return m_Interrupt; } set { m_Interrupt = value; } }
    }
}
