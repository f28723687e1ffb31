// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ApplicationGroupingSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetCustomApplicationSettingNS
{
    public class AppButton
    {
        private string m_Name;

        public string Name { get { return m_Name; } set { m_Name = value; } }
    }

    public class AppResExtGetCustomApplicationSetting : DataModelsBase
    {
        private Result m_Result;
        private string m_Kind;
        private AppButton m_AppButton;
        private ApplicationGroupingSettingList m_ApplicationGroupingSettingList;

        public AppResExtGetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppResExtGetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public string Kind { get { return m_Kind; } set { m_Kind = value; } }
        public AppButton AppButton { get { return m_AppButton; } set { m_AppButton = value; } }
        public ApplicationGroupingSettingList ApplicationGroupingSettingList { get { return m_ApplicationGroupingSettingList; } set { m_ApplicationGroupingSettingList = value; } }
    }

    public class ApplicationGroupingSettingList
    {
        private string m_ArraySize;
        private ApplicationGroupingSetting[] m_ApplicationGroupingSetting;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("ApplicationGroupingSetting")]
        public ApplicationGroupingSetting[] ApplicationGroupingSetting { get { return m_ApplicationGroupingSetting; } set { m_ApplicationGroupingSetting = value; } }
    }
}
