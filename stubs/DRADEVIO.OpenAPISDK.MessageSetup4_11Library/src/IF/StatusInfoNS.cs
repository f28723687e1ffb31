// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.StatusInfoNS
{
    public class ErrorInfoList
    {
        private StatusErrorInfo[] m_StatusErrorInfo;

        public int Add(StatusErrorInfo target)
        {
            StatusErrorInfo[] temp = new StatusErrorInfo[(m_StatusErrorInfo == null) ? 1 : m_StatusErrorInfo.Length + 1];
            if (m_StatusErrorInfo != null)
            {
                m_StatusErrorInfo.CopyTo(temp, 0);
            }
            temp[temp.Length - 1] = target;
            m_StatusErrorInfo = temp;
            return temp.Length - 1;
        }

        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get { return m_StatusErrorInfo; } set { m_StatusErrorInfo = value; } }
    }

    public class StatusErrorInfo
    {
        private string m_ProcessName;
        private string m_StatusID;
        private Result m_Result;
        private Fault m_Fault;

        public string ProcessName { get { return m_ProcessName; } set { m_ProcessName = value; } }
        public string StatusID { get { return m_StatusID; } set { m_StatusID = value; } }
        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public Fault Fault { get { return m_Fault; } set { m_Fault = value; } }
    }

    public class StatusInfo
    {
        private string m_TotalStatus;
        private ErrorInfoList m_ErrorInfoList;

        public string TotalStatus { get { return m_TotalStatus; } set { m_TotalStatus = value; } }
        public ErrorInfoList ErrorInfoList { get { return m_ErrorInfoList; } set { m_ErrorInfoList = value; } }
    }
}
