// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.MediaInfoListNS
{
    public class MediaInfoList
    {
        private MediaInfo[] m_MediaInfo;

        /// <summary>The count of MediaInfo, "0" when there is none; a value set is ignored.</summary>
        public string ArraySize { get { return (m_MediaInfo == null) ? "0" : m_MediaInfo.Length.ToString(); } set { } }
        [XmlElement("MediaInfo")]
        public MediaInfo[] MediaInfo { get { return m_MediaInfo; } set { m_MediaInfo = value; } }
    }
}
