// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.AdminPrivilegeLoginSettingNS
{
    public class AdminPrivilegeLoginSetting
    {
        private string m_Enable;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }
}
