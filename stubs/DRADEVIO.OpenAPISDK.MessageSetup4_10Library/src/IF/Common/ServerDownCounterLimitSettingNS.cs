// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AccountLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.LimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ServerDownCounterLimitSettingNS
{
    public class ServerDownCounterLimitSetting
    {
        private string m_Enable;
        private PrintLimitation m_PrintLimitation;
        private BoxLimitation m_BoxLimitation;
        private AccountLimitation m_AccountLimitation;
        private string m_OverwriteUserInfo;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public PrintLimitation PrintLimitation { get { return m_PrintLimitation; } set { m_PrintLimitation = value; } }
        public BoxLimitation BoxLimitation { get { return m_BoxLimitation; } set { m_BoxLimitation = value; } }
        public AccountLimitation AccountLimitation { get { return m_AccountLimitation; } set { m_AccountLimitation = value; } }
        public string OverwriteUserInfo { get { return m_OverwriteUserInfo; } set { m_OverwriteUserInfo = value; } }
    }
}
