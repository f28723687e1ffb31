// Stands in for the printer SDK's message library of function version 4.10 (DRADEVIO.OpenAPISDK.MessageSetup4_10Library), written from
// 022's callers (SequenceSetupLibrary V4_10): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.Common.MediaInfoListNS
{
    public class MediaInfoList
    {
        private string m_ArraySize;
        private MediaInfo[] m_MediaInfo;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo { get { return m_MediaInfo; } set { m_MediaInfo = value; } }
    }
}
