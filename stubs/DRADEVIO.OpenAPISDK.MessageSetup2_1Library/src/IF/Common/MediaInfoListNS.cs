// Stands in for the printer SDK's message library of function version 2.1 (DRADEVIO.OpenAPISDK.MessageSetup2_1Library), written from
// 022's callers (SequenceSetupLibrary V2_1): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.Common.MediaInfoListNS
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
