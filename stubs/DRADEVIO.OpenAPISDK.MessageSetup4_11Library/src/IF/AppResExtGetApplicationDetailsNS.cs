// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetApplicationDetailsNS
{
    public class AppResExtGetApplicationDetails : DataModelsBase
    {
        private Result m_Result;
        private ApplicationRegistration m_ApplicationRegistration;
        private DetailSetting m_DetailSetting;
        private LicenseInfo m_LicenseInfo;

        public AppResExtGetApplicationDetails XmlDeserialize(string s)
        {
            return (AppResExtGetApplicationDetails)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public DetailSetting DetailSetting { get { return m_DetailSetting; } set { m_DetailSetting = value; } }
        public LicenseInfo LicenseInfo { get { return m_LicenseInfo; } set { m_LicenseInfo = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_Name;
        private string m_Node;
        private string m_No;
        private FunctionVersion m_FunctionVersion;

        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string Node { get { return m_Node; } set { m_Node = value; } }
        public string No { get { return m_No; } set { m_No = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }
}
