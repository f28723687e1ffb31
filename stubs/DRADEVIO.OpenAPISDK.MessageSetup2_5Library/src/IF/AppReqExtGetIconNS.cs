// Stands in for the printer SDK's message library of function version 2.5 (DRADEVIO.OpenAPISDK.MessageSetup2_5Library), written from
// 022's callers (SequenceSetupLibrary V2_5): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtGetIconNS
{
    /// <summary>
    /// Keeps the icon request's values in plain get/set properties, with nested
    /// ApplicationRegistration and Icon string holders; XmlSerialize is redeclared with new and
    /// returns whatever DataModelsBase.XmlSerialize produces.
    /// </summary>
    public class AppReqExtGetIcon : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_IconType;
        private Icon m_Icon;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string IconType { get { return m_IconType; } set { m_IconType = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
    }

    public class Icon
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }
}
