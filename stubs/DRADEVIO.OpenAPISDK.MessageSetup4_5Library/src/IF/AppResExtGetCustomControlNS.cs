// Stands in for the printer SDK's message library of function version 4.5 (DRADEVIO.OpenAPISDK.MessageSetup4_5Library), written from
// 022's callers (SequenceSetupLibrary V4_5): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetCustomControlNS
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
        private DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Control[] m_Control;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("Control")]
        public DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.Common.ControlNS.Control[] Control { get { return m_Control; } set { m_Control = value; } }
    }
}
