// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetCustomControlNS
{
    public class AppResExtGetCustomControl : DataModelsBase
    {
        private Result m_Result;
        private ControlList m_ControlList;

        public AppResExtGetCustomControl XmlDeserialize(string s)
        {
            return (AppResExtGetCustomControl)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ControlList ControlList { get { return m_ControlList; } set { m_ControlList = value; } }
    }

    public class ControlList
    {
        private string m_ArraySize;
        private Control[] m_Control;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }

    public class CustomSetting
    {
        private string m_ID;

        public string ID { get { return m_ID; } set { m_ID = value; } }
    }
}
