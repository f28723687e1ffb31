// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.EquippedHardKeyNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.InputDeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.LogVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.MFPConfigurationInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.RemainingContentAreaNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.UserContactNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppResExtGetDeviceInfoNS
{
    public class AppResExtGetDeviceInfo : DataModelsBase
    {
        private Result m_Result;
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
        private Capability m_Capability;
        private PrintFunctionInformation m_PrintFunctionInformation;
        private string m_InputStringLimitation;
        private JobLogInformation m_JobLogInformation;
        private string m_AccountMapOperationMethod;
        private InputDeviceInformation m_InputDeviceInformation;
        private EquippedHardKey m_EquippedHardKey;
        private RemainingContentArea m_RemainingContentArea;
        private MFPConfigurationInformation m_MFPConfigurationInformation;

        public AppResExtGetDeviceInfo XmlDeserialize(string s)
        {
            return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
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
        public Capability Capability { get { return m_Capability; } set { m_Capability = value; } }
        public PrintFunctionInformation PrintFunctionInformation { get { return m_PrintFunctionInformation; } set { m_PrintFunctionInformation = value; } }
        public string InputStringLimitation { get { return m_InputStringLimitation; } set { m_InputStringLimitation = value; } }
        public JobLogInformation JobLogInformation { get { return m_JobLogInformation; } set { m_JobLogInformation = value; } }
        public string AccountMapOperationMethod { get { return m_AccountMapOperationMethod; } set { m_AccountMapOperationMethod = value; } }
        public InputDeviceInformation InputDeviceInformation { get { return m_InputDeviceInformation; } set { m_InputDeviceInformation = value; } }
        public EquippedHardKey EquippedHardKey { get { return m_EquippedHardKey; } set { m_EquippedHardKey = value; } }
        public RemainingContentArea RemainingContentArea { get { return m_RemainingContentArea; } set { m_RemainingContentArea = value; } }
        public MFPConfigurationInformation MFPConfigurationInformation { get { return m_MFPConfigurationInformation; } set { m_MFPConfigurationInformation = value; } }
    }

    public class AuthenticationDeviceList
    {
        private string m_ArraySize;
        private AuthenticationDevice[] m_AuthenticationDevice;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice { get { return m_AuthenticationDevice; } set { m_AuthenticationDevice = value; } }
    }

    public class JobLogInformation
    {
        private LogVersion m_LogVersion;

        public LogVersion LogVersion { get { return m_LogVersion; } set { m_LogVersion = value; } }
    }
}
