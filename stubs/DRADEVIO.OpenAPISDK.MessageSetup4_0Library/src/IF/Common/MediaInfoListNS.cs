// Stands in for the printer SDK's message library of function version 4.0 (DRADEVIO.OpenAPISDK.MessageSetup4_0Library), written from
// 022's callers (SequenceSetupLibrary V4_0): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.MediaInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.Common.MediaInfoListNS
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
