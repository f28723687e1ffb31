// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.CapabilityNS
{
    public class Capability
    {
        private string m_Color;
        private MediaInfoList m_MediaInfoList;

        public string Color { get { return m_Color; } set { m_Color = value; } }
        public MediaInfoList MediaInfoList { get { return m_MediaInfoList; } set { m_MediaInfoList = value; } }
    }
}
