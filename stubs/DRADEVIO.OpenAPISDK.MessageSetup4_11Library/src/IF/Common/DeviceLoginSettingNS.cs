// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DeviceLoginSettingNS
{
    public class DeviceLoginSetting
    {
        private OperatorInfo m_OperatorInfo;
        private String m_DeviceLock;

        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public String DeviceLock { get { return m_DeviceLock; } set { m_DeviceLock = value; } }
    }

    public class OperatorInfo
    {
        private String m_UserName;
        private String m_UserPassword;

        public String UserName { get { return m_UserName; } set { m_UserName = value; } }
        public String UserPassword { get { return m_UserPassword; } set { m_UserPassword = value; } }
    }
}
