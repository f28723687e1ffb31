// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetIconNS
{
    public class AppReqExtGetIcon : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_IconType;
        private Icon m_Icon;
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;
        private FunctionVersion m_FunctionVersion;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string IconType { get { return m_IconType; } set { m_IconType = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
        public ApplicationGroupingSetting ApplicationGroupingSetting { get { return m_ApplicationGroupingSetting; } set { m_ApplicationGroupingSetting = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }

    public class ApplicationGroupingSetting
    {
        private string m_GroupNo;

        public string GroupNo { get { return m_GroupNo; } set { m_GroupNo = value; } }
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
