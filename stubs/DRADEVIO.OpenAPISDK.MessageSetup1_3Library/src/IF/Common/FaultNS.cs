// Stands in for the printer SDK's message library of function version 1.3 (DRADEVIO.OpenAPISDK.MessageSetup1_3Library), written from
// 022's callers (SequenceSetupLibrary V1_3): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.Common.FaultNS
{
    public class Fault : DataModelsBase
    {
        private string m_faultcode;
        private string m_faultstring;
        private detail m_detail;

        public Fault XmlDeserialize(string s)
        {
            return (Fault)base.XmlDeserialize(s);
        }

        public string faultcode { get { return m_faultcode; } set { m_faultcode = value; } }
        public string faultstring { get { return m_faultstring; } set { m_faultstring = value; } }
        public detail detail { get { return m_detail; } set { m_detail = value; } }
    }

    public class FaultResult
    {
        private string m_ResultInfo;
        private string m_FaultRequest;
        private string m_ErrorDetails;
        private string m_ErrorDescription;

        [XmlElement("ResultInfo")]
        public string ResultInfo { get { return m_ResultInfo; } set { m_ResultInfo = value; } }
        [XmlElement("FaultRequest")]
        public string FaultRequest { get { return m_FaultRequest; } set { m_FaultRequest = value; } }
        [XmlElement("ErrorDetails")]
        public string ErrorDetails { get { return m_ErrorDetails; } set { m_ErrorDetails = value; } }
        [XmlElement("ErrorDescription")]
        public string ErrorDescription { get { return m_ErrorDescription; } set { m_ErrorDescription = value; } }
    }

    public class detail
    {
        private FaultResult m_Result;

        public FaultResult Result { get { return m_Result; } set { m_Result = value; } }
    }
}
