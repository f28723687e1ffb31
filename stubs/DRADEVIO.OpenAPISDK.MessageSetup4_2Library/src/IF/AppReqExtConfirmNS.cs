// Stands in for the printer SDK's message library of function version 4.2 (DRADEVIO.OpenAPISDK.MessageSetup4_2Library), written from
// 022's callers (SequenceSetupLibrary V4_2): only the types and members they use, in the shapes of 4_12.

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : DataModelsBase
    {
        private string m_Item;
        private FunctionVersion m_FunctionVersion;

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public string Item { get { return m_Item; } set { m_Item = value; } }
        public FunctionVersion FunctionVersion { get { return m_FunctionVersion; } set { m_FunctionVersion = value; } }
    }
}
