// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting
    {
        private LogInfo m_LogInfo;

        public LogInfo LogInfo { get { return m_LogInfo; } set { m_LogInfo = value; } }
    }

    public class LogInfo
    {
        private int m_OutputType;
        private string m_OutputFolder;
        private int m_MaxSize;

        public int OutputType { get { return m_OutputType; } set { m_OutputType = value; } }
        public string OutputFolder { get { return m_OutputFolder; } set { m_OutputFolder = value; } }
        public int MaxSize { get { return m_MaxSize; } set { m_MaxSize = value; } }
    }
}
