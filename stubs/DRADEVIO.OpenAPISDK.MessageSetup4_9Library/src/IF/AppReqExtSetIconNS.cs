// Stands in for the printer SDK's message library of function version 4.9 (DRADEVIO.OpenAPISDK.MessageSetup4_9Library), written from
// 022's callers (SequenceSetupLibrary V4_9): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.Common.RegistrationTypeNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetIconNS
{
    public class AppReqExtSetIcon : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_IconType;
        private ApplicationLogoIcon m_ApplicationLogoIcon;
        private CommonIcon m_CommonIcon;
        private GroupIcon m_GroupIcon;
        private string m_FileName;
        private string m_theSignedForm;
        private System.IO.Stream m_FileStream;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
        public OperatorInfo OperatorInfo { get { return m_OperatorInfo; } set { m_OperatorInfo = value; } }
        public ApplicationRegistration ApplicationRegistration { get { return m_ApplicationRegistration; } set { m_ApplicationRegistration = value; } }
        public string IconType { get { return m_IconType; } set { m_IconType = value; } }
        public ApplicationLogoIcon ApplicationLogoIcon { get { return m_ApplicationLogoIcon; } set { m_ApplicationLogoIcon = value; } }
        public CommonIcon CommonIcon { get { return m_CommonIcon; } set { m_CommonIcon = value; } }
        public GroupIcon GroupIcon { get { return m_GroupIcon; } set { m_GroupIcon = value; } }
        public string FileName { get { return m_FileName; } set { m_FileName = value; } }
        public string theSignedForm { get { return m_theSignedForm; } set { m_theSignedForm = value; } }
        [XmlIgnore]
        public System.IO.Stream FileStream { get { return m_FileStream; } set { m_FileStream = value; } }
    }

    public class ApplicationGroupingSetting
    {
        private string m_GroupNo;

        public string GroupNo { get { return m_GroupNo; } set { m_GroupNo = value; } }
    }

    public class ApplicationLogoIcon
    {
        private Icon m_Icon;

        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public string No { get { return m_No; } set { m_No = value; } }
        public string ID { get { return m_ID; } set { m_ID = value; } }
    }

    public class CommonIcon
    {
        private RegistrationType m_RegistrationType;
        private Icon m_Icon;

        public RegistrationType RegistrationType { get { return m_RegistrationType; } set { m_RegistrationType = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class GroupIcon
    {
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;

        public ApplicationGroupingSetting ApplicationGroupingSetting { get { return m_ApplicationGroupingSetting; } set { m_ApplicationGroupingSetting = value; } }
    }

    public class OperatorInfo
    {
        private string m_AuthKey;

        public string AuthKey { get { return m_AuthKey; } set { m_AuthKey = value; } }
    }
}
