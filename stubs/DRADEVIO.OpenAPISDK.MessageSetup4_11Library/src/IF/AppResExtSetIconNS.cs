// Stands in for the printer SDK's message library of function version 4.11 (DRADEVIO.OpenAPISDK.MessageSetup4_11Library), written from
// 022's callers (SequenceSetupLibrary V4_11): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtSetIconNS
{
    public class AppResExtSetIcon : DataModelsBase
    {
        private Result m_Result;
        private Icon m_Icon;

        public AppResExtSetIcon XmlDeserialize(string s)
        {
            return (AppResExtSetIcon)base.XmlDeserialize(s);
        }

        public Result Result { get { return m_Result; } set { m_Result = value; } }
        public Icon Icon { get { return m_Icon; } set { m_Icon = value; } }
    }

    public class Icon
    {
        private string m_No;

        public string No { get { return m_No; } set { m_No = value; } }
    }
}
