// Stands in for the printer SDK's message library of function version 4.6 (DRADEVIO.OpenAPISDK.MessageSetup4_6Library), written from
// 022's callers (SequenceSetupLibrary V4_6): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private string m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_Item;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public string Session { get { return m_Session; } set { m_Session = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string Item { get { return m_Item; } set { m_Item = value; } }
    }

    /// <summary>The application the confirmation is about, named by V4_6's confirm table beside Session; No and ID as in the other requests' ApplicationRegistration.</summary>
    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
    }
}
