// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtLoginNS
{
    public class AppReqExtLogin : DataModelsBase
    {
        private string m_DeviceLock;
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public string DeviceLock { get { return m_DeviceLock; } set { m_DeviceLock = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
    }

    public class OperatorInfo
    {
        private string m_UserName;
        private string m_UserPassword;

        public string UserName { get { return m_UserName; } set { m_UserName = value; } }
        public string UserPassword { get { return m_UserPassword; } set { m_UserPassword = value; } }
    }
}
