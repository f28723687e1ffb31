// Stands in for the printer SDK's message library of function version 4.1 (DRADEVIO.OpenAPISDK.MessageSetup4_1Library), written from
// 022's callers (SequenceSetupLibrary V4_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_1Library.IF.AppResExtSetCustomApplicationSettingNS
{
    public class AppResExtSetCustomApplicationSetting : DataModelsBase
    {
        private Result m_Result;

        public AppResExtSetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppResExtSetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
    }
}
