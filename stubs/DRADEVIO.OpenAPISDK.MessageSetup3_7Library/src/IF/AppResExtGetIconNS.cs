// Stands in for the printer SDK's message library of function version 3.7 (DRADEVIO.OpenAPISDK.MessageSetup3_7Library), written from
// 022's callers (SequenceSetupLibrary V3_7): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetIconNS
{
    public class AppResExtGetIcon : DataModelsBase
    {
        private Result m_Result;
        private Icon m_Icon;
        private string m_FileName;
        private string m_theSignedForm;
        private System.IO.Stream m_FileStream;

        public AppResExtGetIcon XmlDeserialize(string s)
        {
            return (AppResExtGetIcon)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
        public string FileName { get { return m_FileName; } set { m_FileName = value; } }
        public string theSignedForm { get { return m_theSignedForm; } set { m_theSignedForm = value; } }
        [XmlIgnore]
        public System.IO.Stream FileStream { get { return m_FileStream; } set { m_FileStream = value; } }
    }

    public class Icon
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }
}
