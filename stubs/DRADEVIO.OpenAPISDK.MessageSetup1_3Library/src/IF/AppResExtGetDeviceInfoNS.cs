// Stands in for the printer SDK's message library of function version 1.3 (DRADEVIO.OpenAPISDK.MessageSetup1_3Library), written from
// 022's callers (SequenceSetupLibrary V1_3): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.UserContactNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppResExtGetDeviceInfoNS
{
    public class AppResExtGetDeviceInfo : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private string m_DeviceInfoType;
        private DeviceInformation m_DeviceInformation;
        private ScannerInformation m_ScannerInformation;
        private OpenAPIInformation m_OpenAPIInformation;
        private AuthenticationInformation m_AuthenticationInformation;
        private PanelInformation m_PanelInformation;
        private NetworkInformation m_NetworkInformation;
        private ScanFunctionInformation m_ScanFunctionInformation;
        private UserContact m_UserContact;
        private SupportFunction m_SupportFunction;
        private HDD m_HDD;
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        private PrintFunctionInformation m_PrintFunctionInformation;
        private string m_InputStringLimitation;
        private string m_AccountMapOperationMethod;

        public AppResExtGetDeviceInfo XmlDeserialize(string s)
        {
            return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string DeviceInfoType { get { return m_DeviceInfoType; } set { m_DeviceInfoType = value; } }
        public DeviceInformation DeviceInformation { get { return m_DeviceInformation; } set { m_DeviceInformation = value; } }
        public ScannerInformation ScannerInformation { get { return m_ScannerInformation; } set { m_ScannerInformation = value; } }
        public OpenAPIInformation OpenAPIInformation { get { return m_OpenAPIInformation; } set { m_OpenAPIInformation = value; } }
        public AuthenticationInformation AuthenticationInformation { get { return m_AuthenticationInformation; } set { m_AuthenticationInformation = value; } }
        public PanelInformation PanelInformation { get { return m_PanelInformation; } set { m_PanelInformation = value; } }
        public NetworkInformation NetworkInformation { get { return m_NetworkInformation; } set { m_NetworkInformation = value; } }
        public ScanFunctionInformation ScanFunctionInformation { get { return m_ScanFunctionInformation; } set { m_ScanFunctionInformation = value; } }
        public UserContact UserContact { get { return m_UserContact; } set { m_UserContact = value; } }
        public SupportFunction SupportFunction { get { return m_SupportFunction; } set { m_SupportFunction = value; } }
        public HDD HDD { get { return m_HDD; } set { m_HDD = value; } }
        public AuthenticationDeviceList AuthenticationDeviceList { get { return m_AuthenticationDeviceList; } set { m_AuthenticationDeviceList = value; } }
        public PrintFunctionInformation PrintFunctionInformation { get { return m_PrintFunctionInformation; } set { m_PrintFunctionInformation = value; } }
        public string InputStringLimitation { get { return m_InputStringLimitation; } set { m_InputStringLimitation = value; } }
        public string AccountMapOperationMethod { get { return m_AccountMapOperationMethod; } set { m_AccountMapOperationMethod = value; } }
    }

    public class AuthenticationDeviceList
    {
        private string m_ArraySize;
        private AuthenticationDevice[] m_AuthenticationDevice;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice { get { return m_AuthenticationDevice; } set { m_AuthenticationDevice = value; } }
    }
}
