// Stands in for the printer SDK's message library of function version 4.0 (DRADEVIO.OpenAPISDK.MessageSetup4_0Library), written from
// 022's callers (SequenceSetupLibrary V4_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetCustomApplicationSettingNS
{
    public class AppButton
    {
        private string m_Name;

        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class AppResExtGetCustomApplicationSetting : DataModelsBase
    {
        private Result m_Result;
        private AppButton m_AppButton;

        public AppResExtGetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppResExtGetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public AppButton AppButton { get { return m_AppButton; } set { m_AppButton = value; } }
    }
}
