/*
 * Holds the IPP print settings as string flags and names plus three nested objects for
 * authentication, printer URIs and operations. Instances are built either empty, with the nested
 * references null, or through one of two full constructors that differ only in whether
 * UserAuthSync is set. No member validates or copies what it is given: the setters and
 * constructors store the references passed in, so the caller and this object share the same nested
 * instances, and a change made through either is seen by both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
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

        public IppInfo()
        {
            // The nested objects start null, and so do the string fields, so readers must
            // null-check IppAuthentication, PrinterUriList and OperationList before walking them.
            m_IppAuthentication = null;
            m_PrinterUriList = null;
            m_OperationList = null;
        }

        /// <summary>
        /// Stores each argument as given and leaves UserAuthSync null, since this overload has no
        /// parameter for it.
        /// </summary>
        public IppInfo(string enable, string printerName, string location, string info, string acceptingJob, IppAuthentication ippAuthentication, PrinterUriList printerUriList, OperationList operationList)
        {
            m_Enable = enable;
            m_PrinterName = printerName;
            m_Location = location;
            m_Info = info;
            m_AcceptingJob = acceptingJob;
            m_IppAuthentication = ippAuthentication;
            m_PrinterUriList = printerUriList;
            m_OperationList = operationList;
        }

        /// <summary>
        /// This overload matches the eight-argument one but also stores UserAuthSync, which
        /// otherwise stays null unless its setter is called.
        /// </summary>
        public IppInfo(string enable, string printerName, string location, string info, string acceptingJob, IppAuthentication ippAuthentication, PrinterUriList printerUriList, OperationList operationList, string UserAuthSync)
        {
            m_Enable = enable;
            m_PrinterName = printerName;
            m_Location = location;
            m_Info = info;
            m_AcceptingJob = acceptingJob;
            m_IppAuthentication = ippAuthentication;
            m_PrinterUriList = printerUriList;
            m_OperationList = operationList;
            m_UserAuthSync = UserAuthSync;
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public string PrinterName
        {
            get { return m_PrinterName; }
            set { m_PrinterName = value; }
        }

        public string Location
        {
            get { return m_Location; }
            set { m_Location = value; }
        }

        public string Info
        {
            get { return m_Info; }
            set { m_Info = value; }
        }

        public string AcceptingJob
        {
            get { return m_AcceptingJob; }
            set { m_AcceptingJob = value; }
        }

        public IppAuthentication IppAuthentication
        {
            get { return m_IppAuthentication; }
            set { m_IppAuthentication = value; }
        }

        public PrinterUriList PrinterUriList
        {
            get { return m_PrinterUriList; }
            set { m_PrinterUriList = value; }
        }

        public OperationList OperationList
        {
            get { return m_OperationList; }
            set { m_OperationList = value; }
        }

        public string UserAuthSync
        {
            get { return m_UserAuthSync; }
            set { m_UserAuthSync = value; }
        }
    }
}
