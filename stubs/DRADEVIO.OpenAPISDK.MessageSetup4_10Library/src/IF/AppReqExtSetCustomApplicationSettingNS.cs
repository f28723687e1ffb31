// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.ApplicationGroupingSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetCustomApplicationSettingNS
{
    /// <summary>
    /// Request model that sets a custom application setting: FunctionVersion, an OperatorInfo
    /// AuthKey, a Kind string, an AppButton holding a Name, and an ApplicationGroupingSetting.
    /// </summary>
    public class AppButton
    {
        private string m_Name;

        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class AppReqExtSetCustomApplicationSetting : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private string m_Kind;
        private AppButton m_AppButton;
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public string Kind { get { return m_Kind; } set { m_Kind = value; } }
        public AppButton AppButton { get { return m_AppButton; } set { m_AppButton = value; } }
        public ApplicationGroupingSetting ApplicationGroupingSetting { get { return m_ApplicationGroupingSetting; } set { m_ApplicationGroupingSetting = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
