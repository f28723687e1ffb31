// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.PrintFunctionInformationNS
{
    public class InterpreterInfo
    {
    }

    public class InterpreterInfoList
    {
        private string m_ArraySize;
        private InterpreterInfo[] m_InterpreterInfo;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo { get { return m_InterpreterInfo; } set { m_InterpreterInfo = value; } }
    }

    public class IppAuthentication
    {
        private string m_Enable;
        private string m_AuthenticationType;
        private string m_UserName;
        private string m_Password;
        private string m_Realm;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string AuthenticationType { get { return m_AuthenticationType; } set { m_AuthenticationType = value; } }
        public string UserName { get { return m_UserName; } set { m_UserName = value; } }
        public string Password { get { return m_Password; } set { m_Password = value; } }
        public string Realm { get { return m_Realm; } set { m_Realm = value; } }
    }

    public class IppInfo
    {
        private string m_Enable;
        private string m_PrinterName;
        private string m_Location;
        private string m_Info;
        private string m_AcceptingJob;
        private IppAuthentication m_IppAuthentication;
        private PrinterUriList m_PrinterUriList;
        private OperationList m_OperationList;
        private string m_UserAuthSync;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string PrinterName { get { return m_PrinterName; } set { m_PrinterName = value; } }
        public string Location { get { return m_Location; } set { m_Location = value; } }
        public string Info { get { return m_Info; } set { m_Info = value; } }
        public string AcceptingJob { get { return m_AcceptingJob; } set { m_AcceptingJob = value; } }
        public IppAuthentication IppAuthentication { get { return m_IppAuthentication; } set { m_IppAuthentication = value; } }
        public PrinterUriList PrinterUriList { get { return m_PrinterUriList; } set { m_PrinterUriList = value; } }
        public OperationList OperationList { get { return m_OperationList; } set { m_OperationList = value; } }
        public string UserAuthSync { get { return m_UserAuthSync; } set { m_UserAuthSync = value; } }
    }

    public class LprInfo
    {
        private string m_Enable;
        private string m_PortNo;
        private QueueList m_QueueList;

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
        public QueueList QueueList { get { return m_QueueList; } set { m_QueueList = value; } }
    }

    public class Operation
    {
    }

    public class OperationList
    {
    }

    public class PrintFunctionInformation
    {
        private InterpreterInfoList m_InterpreterInfoList;
        private PrintProtocol m_PrintProtocol;

        [XmlElement("InterpreterInfoList")]
        public InterpreterInfoList InterpreterInfoList { get { return m_InterpreterInfoList; } set { m_InterpreterInfoList = value; } }
        [XmlElement("PrintProtocol")]
        public PrintProtocol PrintProtocol { get { return m_PrintProtocol; } set { m_PrintProtocol = value; } }
    }

    public class PrintProtocol
    {
        private RawPortInfoList m_RawPortInfoList;
        private LprInfo m_LprInfo;
        private IppInfo m_IppInfo;

        public RawPortInfoList RawPortInfoList { get { return m_RawPortInfoList; } set { m_RawPortInfoList = value; } }
        public LprInfo LprInfo { get { return m_LprInfo; } set { m_LprInfo = value; } }
        public IppInfo IppInfo { get { return m_IppInfo; } set { m_IppInfo = value; } }
    }

    public class PrinterUri
    {
        private string m_Index;
        private string m_UriInfo;

        public string Index { get { return m_Index; } set { m_Index = value; } }
        public string UriInfo { get { return m_UriInfo; } set { m_UriInfo = value; } }
    }

    public class PrinterUriList
    {
        private string m_ArraySize;
        private PrinterUri[] m_PrinterUri;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri { get { return m_PrinterUri; } set { m_PrinterUri = value; } }
    }

    public class Queue
    {
    }

    public class QueueList
    {
        private string m_ArraySize;
        private Queue[] m_Queue;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("Queue")]
        public Queue[] Queue { get { return m_Queue; } set { m_Queue = value; } }
    }

    public class RawPortInfo
    {
        private string m_Index;
        private string m_Enable;
        private string m_PortNo;

        public string Index { get { return m_Index; } set { m_Index = value; } }
        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
        public string PortNo { get { return m_PortNo; } set { m_PortNo = value; } }
    }

    public class RawPortInfoList
    {
        private string m_ArraySize;
        private RawPortInfo[] m_RawPortInfo;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [XmlElementAttribute("RawPortInfo")]
        public RawPortInfo[] RawPortInfo { get { return m_RawPortInfo; } set { m_RawPortInfo = value; } }
    }
}
