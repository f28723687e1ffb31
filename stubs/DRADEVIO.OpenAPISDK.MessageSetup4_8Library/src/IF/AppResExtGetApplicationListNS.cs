// Stands in for the printer SDK's message library of function version 4.8 (DRADEVIO.OpenAPISDK.MessageSetup4_8Library), written from
// 022's callers (SequenceSetupLibrary V4_8; V4_9 to V4_12 use its RemainingContentArea Group): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppResExtGetApplicationListNS
{
    public class AppResExtGetApplicationList : DataModelsBase
    {
        private Result m_Result;
        private ApplicationRegistrationList m_ApplicationRegistrationList;
        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;

        public AppResExtGetApplicationList XmlDeserialize(string s)
        {
            return (AppResExtGetApplicationList)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public ApplicationRegistrationList ApplicationRegistrationList { get { return m_ApplicationRegistrationList; } set { m_ApplicationRegistrationList = value; } }
        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList { get { return m_GeneralApplicationRegistrationList; } set { m_GeneralApplicationRegistrationList = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_Name;
        private string m_No;
        private FunctionVersion m_FunctionVersion;
        private GeneralBrowserDetail m_GeneralBrowserDetail;
        private string m_EntryShortCut;

        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string No { get { return m_No; } set { m_No = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public GeneralBrowserDetail GeneralBrowserDetail { get { return m_GeneralBrowserDetail; } set { m_GeneralBrowserDetail = value; } }
        public string EntryShortCut { get { return m_EntryShortCut; } set { m_EntryShortCut = value; } }
    }

    public class ApplicationRegistrationList
    {
        private string m_ArraySize;
        private ApplicationRegistration[] m_ApplicationRegistration;

        public string ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        [System.Xml.Serialization.XmlElement("ApplicationRegistration")]
        public ApplicationRegistration[] ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
    }

    public class GeneralApplicationRegistrationList
    {
    }

    public class GeneralBrowserDetail
    {
        private string m_ScanJobEnable;
        private string m_PullPrintJobEnable;

        public string ScanJobEnable { get { return m_ScanJobEnable; } set { m_ScanJobEnable = value; } }
        public string PullPrintJobEnable { get { return m_PullPrintJobEnable; } set { m_PullPrintJobEnable = value; } }
    }
}
