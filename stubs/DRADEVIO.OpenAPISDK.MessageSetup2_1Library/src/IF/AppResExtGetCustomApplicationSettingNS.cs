// Stands in for the printer SDK's message library of function version 2.1 (DRADEVIO.OpenAPISDK.MessageSetup2_1Library), written from
// 022's callers (SequenceSetupLibrary V2_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetCustomApplicationSettingNS
{
    public class AppButton
    {
        private string m_Name;

        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class AppResExtGetCustomApplicationSetting : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private string m_Kind;
        private AppButton m_AppButton;

        public AppResExtGetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppResExtGetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string Kind { get { return m_Kind; } set { m_Kind = value; } }
        public AppButton AppButton { get { return m_AppButton; } set { m_AppButton = value; } }
    }
}
